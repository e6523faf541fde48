/*
 * A TabControl that adds itself to the given container, which then disposes it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace DorveVio
{
    public class cDATabControl : TabControl
    {
        public cDATabControl(IContainer container)
        {
            container.Add(this);
        }
    }
}
