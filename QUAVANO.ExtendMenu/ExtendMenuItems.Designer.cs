using System.Windows.Forms;

namespace QUAVANO.ExtendMenu
{
    partial class ExtendMenuItems
    {
        /// <summary>
        /// 创建菜单项（菜单文字未随源码提供，只设名称）
        /// </summary>
        private void O0l1O01OO1OlOl000O()
        {
            this.menuSeparator = new ToolStripSeparator();
            this.menuItem1 = new ToolStripMenuItem();
            this.menuItem2 = new ToolStripMenuItem();
            this.menuItem3 = new ToolStripMenuItem();
            this.menuItem4 = new ToolStripMenuItem();
            this.menuItem5 = new ToolStripMenuItem();
            this.extendMenuItem = new ToolStripMenuItem();
            this.menuSeparator.Name = "menuSeparator";
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            this.menuItem3.Name = "menuItem3";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            this.menuItem4.Name = "menuItem4";
            this.menuItem5.Name = "menuItem5";
            this.extendMenuItem.Name = "extendMenuItem";
        }
    }
}
