/*
 * Builds the menu item arrays that a host reads through two read-only properties. The constructor
 * fills them only when the application name is "ScreenCaptures" or "BatchProgram". For a null name
 * or any other name, both arrays stay null. For those two names, the top array is empty and the
 * sub array holds four items.
 */
using System;
using System.Windows.Forms;

namespace QUAVANO.ExtendMenu
{
    public partial class ExtendMenuItems
    {
        private ToolStripItem[] extendSubItems;

        private ToolStripItem[] extendTopItems;

        private string currentApplicationName = "";

        private ToolStripSeparator menuSeparator;

        private ToolStripMenuItem menuItem2;

        private ToolStripMenuItem menuItem1;

        private ToolStripMenuItem menuItem3;

        private ToolStripMenuItem extendMenuItem;

        private ToolStripMenuItem menuItem4;

        private ToolStripMenuItem menuItem5;

        /// <summary>
        /// Hands out the field itself rather than a copy, so callers should check it for null
        /// first.
        /// </summary>
        public ToolStripItem[] ToolStripExtendSubItemArray
        {
            get { return extendSubItems; }
        }

        public ToolStripItem[] ToolStripExtendTopItemArray
        {
            get { return extendTopItems; }
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used.
        /// </summary>
        static ExtendMenuItems()
        {
            XTMaxtoCode.Startup();
        }

        public ExtendMenuItems(string applicationName, string companyName)
        {
            // This call runs before any field is read, and before extendMenuItem is dereferenced
            // below.
            O0l1O01OO1OlOl000O();
            currentApplicationName = applicationName;
            if (currentApplicationName != null)
            {
                // The string comparison is ordinal and case-sensitive, so "batchprogram" returns
                // early and leaves both arrays null.
                if (currentApplicationName != "ScreenCaptures" && currentApplicationName != "BatchProgram")
                {
                    return;
                }
                extendTopItems = new ToolStripItem[0];
                extendMenuItem.DropDownItems.AddRange(new ToolStripItem[0]);
                if (companyName == "啊玻刺得")
                {
                    // The element order sets the display order: menuItem1, menuItem2, then the
                    // separator, then menuItem3.
                    extendSubItems = new ToolStripItem[4] { menuItem1, menuItem2, menuSeparator, menuItem3 };
                }
                else
                {
                    extendSubItems = new ToolStripItem[4] { menuItem1, menuItem2, menuSeparator, menuItem3 };
                }
            }
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
        }
    }
}
