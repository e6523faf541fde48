/*
 * Static helpers for logging, registry access, file and folder copying, running processes, and
 * locating script and answer-file folders under Program Files. Every registry method works on
 * rootPath beneath Registry.LocalMachine, so writes need rights to that hive. Most methods catch
 * their own exceptions, log them through log, and report failure as false, null or an empty string
 * instead of throwing. log appends timestamped lines to tcm.log in the application's base
 * directory and swallows its own errors, so a call to log never throws.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Security.Principal;
using System.Management;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using Newtonsoft.Json;
using System.Security.AccessControl;


namespace CyvoVel
{
    public class Util
    {
        public static string programFiles;

        [DllImport("Netapi32.dll", EntryPoint = "NetApiBufferFree")]
        public static extern int NetApiBufferFree(IntPtr Buffer);

        /// <summary>
        /// Built from the Program Files special folder, while getStandardFolderPath reads the
        /// ProgramFiles environment variable. Both name the same Scripts\Standard subfolder with a
        /// trailing backslash.
        /// </summary>
        public static string TemplateFolderPath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Quasavia\\Deskpool\\Scripts\\Standard\\");
            }
        }

        public static string ProductVersion
        {
            get
            {
                // Read from the version resource of the assembly that contains this code, not from
                // the host executable.
                return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
            }
        }

        /// <summary>
        /// Maps a result code to text: 0 gives an empty string, each listed code gives its fixed
        /// message, and any other code gives its decimal digits, so 42 gives "42".
        /// </summary>
        public static String getErrorMessage(int result)
        {
            switch (result)
            {
                case 0:
                    return String.Empty;
                case 1:
                    return "Unknown exception";
                case 5:
                    return "Access denied";
                case 87:
                    return "The parameter is incorrect";
                case 110:
                    return "The system cannot open the specified object";
                case 1323:
                    return "Unable to update the password or username is not in upm format";
                case 1326:
                    return "Unknown username or bad password";
                case 1355:
                    return "The specified domain either does not exist or could not be contacted";
                case 2224:
                    return "Error on OU";
                case 2691:
                   return "The machine is already joined to the domain";
                case 2692:
                    return "The machine is not currently joined to a domain";
                default:
                    return result.ToString();
            }
        }

        //This methed generate random string by guid
        public static String generateRandomStr(int length)
        {
            // A GUID yields 32 hex characters once its dashes are removed. For longer requests the
            // string is doubled until it is long enough, so length 40 gives the 32 characters
            // followed by the first 8 again. Length 0 gives an empty string, and a negative length
            // makes Substring throw.
            string str = Guid.NewGuid().ToString().ToLower();
            str = str.Replace("-", "");
            while (str.Length < length)
            {
                str += str;
            }
            return str.Substring(0, length);
        }

        //This method get environment variable by variable name using Environment.GetEnvironmentVariable
        public static String getEnvironmentVariable(string variableName)
        {
            return Environment.GetEnvironmentVariable(variableName);
        }

        public static bool isFileFound(string fileName)
        {
            bool isFound = false;
            try
            {
                // A null or empty name gives false without touching the file system.
                if (!String.IsNullOrEmpty(fileName))
                {
                    isFound = File.Exists(fileName);
                }
            }
            catch (Exception e)
            {
                log(e.Message);
                log(e.StackTrace);
            }
            return isFound;
        }

        //This method create new process using ProcessStartInfo and return exit code
        public static int createProcess(string programName, string args)
        {
            // Starts at 1, so a program that fails to start is reported as exit code 1, the same
            // as a program that itself exits with 1.
            int exitCode = 1;
            log("Command: " + programName + args);
            ProcessStartInfo processInfo = new ProcessStartInfo();
            processInfo.FileName = programName;
            processInfo.Arguments = args;
            try
            {
                using (Process process = Process.Start(processInfo))
                {
                    // Blocks until the program exits; there is no timeout.
                    process.WaitForExit();
                    exitCode = process.ExitCode;
                }
            }
            catch (Exception e)
            {
                log(e.Message);
                log(e.StackTrace);
            }
            return exitCode;
        }

        public static bool registryDwordExist(string rootPath, string property)
        {
            bool existFlag = false;
            try
            {
                if (rootPath != null && rootPath.Length > 0 && property != null && property.Length > 0)
                {
                    //get registry Key instance
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(rootPath))
                    {
                        // True when the value exists, whatever its kind. A missing subkey makes
                        // OpenSubKey return null, so GetValue throws; that exception is logged and
                        // false is returned.
                        existFlag = key.GetValue(property) != null;
                    }
                }
            }
            catch (Exception e)
            {
                log(e.Message);
                log(e.StackTrace);
            }
            return existFlag;
        }

        public static string readRegistry(string rootPath, string property)
        {
            // Gives an empty string for invalid arguments, a missing key or value, or any
            // exception, which is caught without logging. Otherwise the value's ToString is
            // returned, so a multi-string value yields the array's type name rather than its
            // contents.
            Object propertyValue = "";
            try
            {
                if (rootPath != null && rootPath.Length > 0 && property != null && property.Length > 0)
                {
                    //get registry Key instance
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(rootPath))
                    {
                        propertyValue = key.GetValue(property);
                    }
                }
            }
            catch (Exception e)
            {
            }
            return propertyValue == null ? "" : propertyValue.ToString();
        }

        public static string[] readRegistrySubkeys(string rootPath)
        {
            // Null, not an empty array, is returned for invalid arguments or a missing key, so
            // callers must check for null.
            string[] subkeys = null;
            try
            {
                if (rootPath != null && rootPath.Length > 0)
                {
                    //get registry Key instance
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(rootPath))
                    {
                        subkeys = key.GetSubKeyNames();
                    }
                }
            }
            catch (Exception e)
            {
                log(e.Message);
                log(e.StackTrace);
            }
            return subkeys;
        }

        //This method create registry based on root path and and properties with value
        public static bool createRegistry(string rootPath, string property, string value)
        {
            bool success = false;
            try
            {
                // CreateSubKey opens the key for writing, creating it and any missing parents
                // first. Without a RegistryValueKind, SetValue picks the kind from the object, so
                // a string is stored as a string value.
                if (rootPath != null && rootPath.Length > 0 && property != null && property.Length > 0)
                {
                    //get registry Key instance
                    RegistryKey regKey = Registry.LocalMachine;
                    //set registry sub key
                    regKey = regKey.CreateSubKey(rootPath);
                    try
                    {
                        //set registry value
                        if (regKey != null)
                        {
                            // A null value makes SetValue throw. The inner catch logs it, closes the
                            // key and false is returned.
                            regKey.SetValue(property, value);
                            success = true;
                            // closing the registry
                            regKey.Close();
                        }
                    }
                    catch (Exception e)
                    {
                        log(e.Message);
                        log(e.StackTrace);
                        regKey.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // The outer catch logs only the stack trace, for example when CreateSubKey fails
                // for lack of rights.
                log(e.StackTrace);
            }
            return success;
        }

        //This method create registry based on root path and and properties with value
        public static bool updateRegistryString(string rootPath, string property, string value)
        {
            bool success = false;
            try
            {
                if (rootPath != null && rootPath.Length > 0 && property != null && property.Length > 0)
                {
                    //get registry Key instance
                    RegistryKey regKey = Registry.LocalMachine;
                    //set registry sub key
                    regKey = regKey.CreateSubKey(rootPath);
                    try
                    {
                        //set registry value
                        if (regKey != null)
                        {
                            // Same steps as createRegistry, except that the value kind is set to
                            // String explicitly.
                            regKey.SetValue(property, value, RegistryValueKind.String);
                            success = true;
                            // closing the registry
                            regKey.Close();
                        }
                    }
                    catch (Exception e)
                    {
                        log(e.Message);
                        log(e.StackTrace);
                        regKey.Close();
                    }
                }
            }
            catch (Exception e)
            {
                log(e.StackTrace);
            }
            return success;
        }

        public static bool updateRegistryDWord(string rootPath, string property, int value)
        {
            bool success = false;
            try
            {
                if (rootPath != null && rootPath.Length > 0 && property != null && property.Length > 0)
                {
                    //get registry Key instance
                    RegistryKey regKey = Registry.LocalMachine;
                    //set registry sub key
                    regKey = regKey.CreateSubKey(rootPath);
                    try
                    {
                        //set registry value
                        if (regKey != null)
                        {
                            // Stores value as a 32-bit DWORD.
                            regKey.SetValue(property, value, RegistryValueKind.DWord);
                            success = true;
                            // closing the registry
                            regKey.Close();
                        }
                    }
                    catch (Exception e)
                    {
                        log(e.Message);
                        log(e.StackTrace);
                    }
                }
            }
            catch (Exception e)
            {
                log(e.Message);
                log(e.StackTrace);
            }
            return success;
        }

        //This method delete registry entries
        public static bool deleteRegistry(string rootPath, string property)
        {
            bool success = false;
            try
            {
                if (rootPath != null && rootPath.Length > 0 && property != null && property.Length > 0)
                {
                    //get registry Key instance
                    RegistryKey regKey = Registry.LocalMachine;
                    //set registry sub key
                    regKey = regKey.CreateSubKey(rootPath);
                    try
                    {
                        //delete registry value
                        if (regKey != null)
                        {
                            // Because the key is opened through CreateSubKey, deleting from a
                            // missing key first creates that key. DeleteValue throws when the
                            // value is absent; that is logged and false is returned.
                            regKey.DeleteValue(property);
                            success = true;
                            // closing the registry
                            regKey.Close();
                        }
                    }
                    catch (Exception e)
                    {
                        log("Delete registry value " + rootPath + property + e.Message);
                        regKey.Close();
                    }
                }
            }
            catch (Exception e)
            {
                log(e.Message);
                log(e.StackTrace);
            }
            return success;
        }

        public static bool deleteRegistrySubTree(string rootPath)
        {
            bool success = false;
            try
            {
                if (rootPath != null && rootPath.Length > 0)
                {
                    //get registry Key instance
                    RegistryKey regKey = Registry.LocalMachine;
                    try
                    {
                        //delete registry sub key tree
                        if (regKey != null)
                        {
                            // Removes rootPath and every subkey below it. A missing key throws;
                            // that is logged and false is returned.
                            regKey.DeleteSubKeyTree(rootPath);
                            success = true;
                            // closing the registry
                            regKey.Close();
                        }
                    }
                    catch (Exception e)
                    {
                        log(e.Message);
                        log(e.StackTrace);
                    }
                }
            }
            catch (Exception e)
            {
                log(e.Message);
                log(e.StackTrace);
            }
            return success;
        }
        //This method log message which params is formatted message
        public static void logMessageToFile(string message, params Object[] args)
        {
            // Placeholders such as {0} are filled from args. A placeholder without a matching
            // argument throws FormatException out of this method, because only log itself swallows
            // errors.
            log(String.Format(message, args));
        }

        //This method log error on debug file
        public static void log(string message)
        {
            try
            {
                // ExpandEnvironmentVariables expands any %VAR% that appears in the base directory
                // path.
                string file = Environment.ExpandEnvironmentVariables(Path.Combine(AppDomain.CurrentDomain.BaseDirectory , "tcm.log"));
                // Each entry is the local time in general G format, a colon, the message, a period
                // and a newline.
                string log = string.Format("{0:G}: {1}.{2}", DateTime.Now, message, Environment.NewLine);
                File.AppendAllText(file, log);
            }
            catch (Exception)
            { 
            
            }
        }

        //This method writes file to the specified location based on interface params
        public static bool writeToFile(string location, string fileName, string contents)
        {
            // location and fileName are joined by plain concatenation, so location must end with
            // its own separator, as in C:\tmp\ followed by a.txt.
            log("Location:" + location + fileName);
            bool success = false;
            // Empty contents count as failure, and no file is written.
            if (location != null && location.Length > 0 && fileName != null && fileName.Length > 0 && contents != null
                && contents.Length > 0)
            {
                try
                {
                    // Overwrites any existing file.
                    File.WriteAllText(location + fileName, contents);
                    success = true;
                }
                catch (Exception e)
                {
                    log(e.StackTrace);
                }
            }
            return success;
        }

        public static string readFile(string fileLocation)
        {
            // Null for an empty path, a missing file or a read error, otherwise the whole text.
            // The reader is opened outside the try, so an error opening the file is thrown to the
            // caller.
            String fileContent = null;
            if (fileLocation != null && fileLocation.Length > 0)
            {
                if (File.Exists(fileLocation))
                {
                    log("File found: " + fileLocation);
                    using (StreamReader sr = new StreamReader(fileLocation))
                    {
                        try
                        {
                            fileContent = sr.ReadToEnd();
                        }
                        catch (Exception e)
                        {
                            log("File read error on file " + fileLocation + e.StackTrace);
                        }
                        return fileContent;
                    }
                }
                else
                {
                    log("File not found on the specified location");
                }
            }
            return fileContent;
        }

        //This method copy folder with files from one location to other
        public static bool copyFolder(string sourceDir, string targetDir)
        {
            bool success = false;
            if (Directory.Exists(sourceDir))
            {
                // Only top-level files are copied, not subfolders, and files already in targetDir
                // are overwritten. GetFiles runs before the try, so an error listing the source is
                // thrown to the caller.
                String[] files = Directory.GetFiles(sourceDir);
                try
                {
                    if (!Directory.Exists(targetDir))
                    {
                        Directory.CreateDirectory(targetDir);
                    }
                    foreach (string s in files)
                    {
                        string fileName = Path.GetFileName(s);
                        string destFile = Path.Combine(targetDir, fileName);
                        File.Copy(s, destFile, true);
                    }
                    success = true;
                    return success;
                }
                catch (Exception e)
                {
                    log(e.Message);
                    log(e.StackTrace);
                    log("Error on copy folder " + e.StackTrace);
                    return success;
                }
            }
            else
            {
                log("Source path does not exist!");
            }
            return success;
        }

        public static string getCustomFolderPath()
        {
            // Empty when the ProgramFiles variable is unset. The path ends with a backslash so
            // that file names can be appended directly, as the prefix readers below do.
            string os_programFiles = getEnvironmentVariable("ProgramFiles");
            string templateLocation = "";
            if (!String.IsNullOrEmpty(os_programFiles))
            {
                templateLocation = os_programFiles + "\\Quasavia\\Deskpool\\Scripts\\Custom\\";
            }
            return templateLocation;
        }

        public static string getStandardFolderPath()
        {
            // Same pattern as getCustomFolderPath, for the Scripts\Standard folder.
            string os_programFiles = getEnvironmentVariable("ProgramFiles");
            string templateLocation = "";
            if (!String.IsNullOrEmpty(os_programFiles))
            {
                templateLocation = os_programFiles + "\\Quasavia\\Deskpool\\Scripts\\Standard\\";
            }
            return templateLocation;
        }

        public static string getPrepareFolderPath()
        {
            // Same pattern, for the Prepare\sysprep folder.
            string os_programFiles = getEnvironmentVariable("ProgramFiles");
            string templateLocation = "";
            if (!String.IsNullOrEmpty(os_programFiles))
            {
                templateLocation = os_programFiles + "\\Quasavia\\Deskpool\\Prepare\\sysprep\\";
            }
            return templateLocation;
        }

        public static string getDirectRDPFolderPath()
        {
            string os_programFiles = getEnvironmentVariable("ProgramFiles");
            string templateLocation = "";
            if (!String.IsNullOrEmpty(os_programFiles))
            {
                templateLocation = os_programFiles + "\\Quasavia\\Deskpool\\Prepare\\";
            }
            return templateLocation;
        }

        public static string getXPDesktopPrefix(string defaultPrefix)
        {
            // Reads an organisation name from a custom XP answer-file template. It uses the first
            // line containing orgname, ignoring case, and takes the text after the first = with
            // whitespace and quotes trimmed, so OrgName="Lab" gives Lab.
            string templateLocation = getCustomFolderPath();
            // Starts empty rather than at defaultPrefix. A template with no matching line, or an
            // unset ProgramFiles, gives an empty result; defaultPrefix is used only when the file
            // is missing or reading fails.
            string xpDesktopPrefix = "";
            if (!String.IsNullOrEmpty(templateLocation))
            {
                string LocalXpTemplatePath = templateLocation + "SysPrepWinXp.template.inf";

                if (File.Exists(LocalXpTemplatePath))
                {
                    Util.log("Fount custom answer file template");
                    using (StreamReader sr = new StreamReader(LocalXpTemplatePath))
                    {
                        try
                        {
                            string line = sr.ReadLine();
                            while (line != null)
                            {
                                if (Regex.IsMatch(line, "orgname", RegexOptions.IgnoreCase))
                                {
                                    string[] ss = Regex.Split(line, "=");
                                    if (ss.Length > 1)
                                    {
                                        xpDesktopPrefix = ss[1];
                                        xpDesktopPrefix = xpDesktopPrefix.Trim(new char[] { ' ', '\t', '\n', '\v', '\f', '\r', '\"' });
                                        //当有这段内容时跳出循环
                                        break;
                                    }
                                }
                                line = sr.ReadLine();
                            }
                        }
                        catch (Exception e)
                        {
                            log("File read error on file " + LocalXpTemplatePath + e.StackTrace);
                            xpDesktopPrefix = defaultPrefix;
                        }
                        return xpDesktopPrefix;
                    }
                }
                else
                {
                    xpDesktopPrefix = defaultPrefix;
                }
            }
            return xpDesktopPrefix;
        }

        public static string getWin7DesktopPrefix(string defaultPrefix)
        {
            string templateLocation = getCustomFolderPath();
            // Starts at defaultPrefix, so unlike the XP reader, a template with no match or an
            // unset ProgramFiles yields defaultPrefix.
            string win7DesktopPrefix = defaultPrefix;
            if (!String.IsNullOrEmpty(templateLocation))
            {
                string LocalWin7TemplatePath = templateLocation + "sysPrepWin7.template.xml";

                if (File.Exists(LocalWin7TemplatePath))
                {
                    Util.log(LocalWin7TemplatePath + " exist");
                    using (StreamReader sr = new StreamReader(LocalWin7TemplatePath))
                    {
                        try
                        {
                            string line = sr.ReadLine();
                            while (line != null)
                            {
                                if (Regex.IsMatch(line, "RegisteredOrganization", RegexOptions.IgnoreCase))
                                {
                                    // Takes the text between the first > and the next <, so
                                    // <RegisteredOrganization>Lab</RegisteredOrganization> gives
                                    // Lab. A line with nothing after its >, such as an opening tag
                                    // alone on its line, is skipped and the search continues.
                                    string[] ss = Regex.Split(line, ">");
                                    if (ss != null && ss.Length > 1 && !String.IsNullOrEmpty(ss[1]))
                                    {
                                        ss = Regex.Split(ss[1], "<");
                                        if (ss != null && ss.Length > 0)
                                        {
                                            win7DesktopPrefix = ss[0];
                                            win7DesktopPrefix = win7DesktopPrefix.Trim(new char[] { ' ', '\t', '\n', '\v', '\f', '\r', '\"' });
                                            //当有这段内容时跳出循环
                                            break;
                                        }
                                    }
                               }
                                line = sr.ReadLine();
                            }
                        }
                        catch (Exception e)
                        {
                            log("File read error on file " + LocalWin7TemplatePath + e.StackTrace);
                            win7DesktopPrefix = defaultPrefix;
                        }
                        return win7DesktopPrefix;
                    }
                }
                else
                {
                    win7DesktopPrefix = defaultPrefix;
                }
            }
            return win7DesktopPrefix;
        }
    }
}
