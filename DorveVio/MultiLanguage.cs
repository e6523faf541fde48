/*
 * Switches the thread's UI culture and reapplies localized resources to a form and its nested
 * controls and menu items. A language is chosen from the installed UI culture and set on the
 * current thread. A registered window message is then sent, and GetLanguageChangedMessage exposes
 * its id so windows can recognise it. LoadLanguage reads the form type's resources for that
 * culture, applying each entry keyed by a component's Name, and the two Loading overloads recurse
 * through child controls, strip items and drop-down items. The culture must be set before
 * LoadLanguage runs, since resources are looked up for the current UI culture.
 */
using System;

using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Globalization;
using System.Runtime.InteropServices;

namespace DorveVio
{
     internal static class MultiLanguage
     {
     [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
            private static extern uint RegisterWindowMessage(string lpString);

     [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
            private static extern bool SendNotifyMessage(IntPtr hWnd, uint msg, int wParam, int lParam);


     private const string WM_LANGUAGE_CHANGED = "WM_LANGUAGE_CHANGED";
     /// <summary>
     /// Registered message id, zero until a SetDefaultLanguage call registers it, so
     /// GetLanguageChangedMessage returns 0 before then.
     /// </summary>
     private static uint msg = 0;

     [DllImport("user32.dll")]
     public static extern IntPtr PostMessage(IntPtr hwnd, uint Msg_Const, IntPtr wParam, IntPtr lParam);

         public static int GetLanguageChangedMessage()
     {
         return (int)msg;
     }

     public static string DefaultLanguage = "zh-CN";
     public static void SetDefaultLanguage(string lang)
     {
         Console.WriteLine("language=" + lang);
         // RegisterWindowMessage returns the same id for the same string, so registering once is
         // enough; a zero result is retried on the next call.
         if (msg == 0)
         {
            msg = RegisterWindowMessage("THIS_IS_MY_UNIQUE_MESSAGE");
         }

         // An unknown culture name throws here, before any message is sent.
         System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
         SendNotifyMessage((IntPtr)(-1), msg, 0, 0);
     }
     public static bool InitDefaultLanguage()
     {
         string ui = CultureInfo.InstalledUICulture.Name;
         try
         {
            // Matches on the lowercased installed culture name: "zh-TW" gives "zh", "pl-PL" gives
            // "pl", and "en-US" or "de-DE" falls through to "en".
            if (ui.ToLower().Contains("zh")) SetDefaultLanguage("zh");
            else if (ui.ToLower().Contains("pl")) SetDefaultLanguage("pl");
            else
               SetDefaultLanguage("en");
         }
         catch (Exception e)
         {
             Console.WriteLine(e.ToString());
         }
         // Returns true even when the culture could not be set.
         return true;
     }

     public static void LoadLanguage(Form form, Type formType)
     {
         if (form != null)
         {
             ComponentResourceManager resources = new ComponentResourceManager(formType);
             // "$this" keys the form's own properties, such as its title.
             resources.ApplyResources(form, "$this");
             MultiLanguage.Loading(form, resources);
         }
     }

     public static void Loading(Control control, ComponentResourceManager resources)
     {
         // MenuStrip and ContextMenuStrip are tested before ToolStrip because both derive from it.
         if (control is MenuStrip || control is ContextMenuStrip)
         {
             resources.ApplyResources(control, control.Name);
             if (control is MenuStrip)
             {
                 MenuStrip menu = (MenuStrip)control;
                 if (menu.Items.Count > 0)
                 {
                     // Only ToolStripMenuItems are walked; separators, text boxes and combo boxes
                     // at the top level are skipped.
                     foreach (ToolStripMenuItem item in menu.Items.OfType<ToolStripMenuItem>())
                     {
                         Loading(item, resources);
                     }
                 }
             }
             else if (control is ContextMenuStrip)
             {
                 ContextMenuStrip conMenuStrip = (ContextMenuStrip)control;
                 if (conMenuStrip.Items.Count > 0)
                 {
                     foreach (var x in conMenuStrip.Items)
                     {
                         if (x is ToolStripMenuItem)
                             Loading((ToolStripMenuItem)x, resources);
                     }
                 }
             }
         }
         else if (control is ToolStrip)
         {
             resources.ApplyResources(control, control.Name);
             ToolStrip toolStrip = (ToolStrip)control;
             if (toolStrip.Items.Count > 0)
             {
                 // Only top-level items are visited; their drop-down children are not.
                 foreach (ToolStripItem item in toolStrip.Items)
                 {
                     resources.ApplyResources(item, item.Name);
                 }
             }
         }

         foreach (Control ctrl in control.Controls)
         {
             // Each child gets its resources here, then the recursive call handles its own
             // children and strip items.
             resources.ApplyResources(ctrl, ctrl.Name);
             Loading(ctrl, resources);
         }
     }

     /// <summary>
     /// Overload resolution picks this method for menu items, which are not Controls; it recurses
     /// through DropDownItems to any depth.
     /// </summary>
     private static void Loading(ToolStripMenuItem item, ComponentResourceManager resources)
     {
         if (item != null)
         {
             resources.ApplyResources(item, item.Name);
             if (item.DropDownItems.Count > 0)
             {
                 foreach (var x in item.DropDownItems)
                 {
                     if (x is ToolStripMenuItem)
                         Loading((ToolStripMenuItem)x, resources);
                 }
             }
         }
     }
 }
}
