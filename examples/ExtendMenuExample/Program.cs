/*
 * Builds a MenuStrip from the items ExtendMenuItems hands out for "BatchProgram", prints the type
 * of each drop-down entry, then shows that an unrecognised program name yields a null sub-item
 * array.
 */
using System;
using System.Windows.Forms;
using QUAVANO.ExtendMenu;

// 扩展菜单示例：给 MenuStrip 加一个扩展菜单，并列出取得的菜单项
class Program
{
    static void Main()
    {
        ExtendMenuItems items = new ExtendMenuItems("BatchProgram", "QUAVANO");
        MenuStrip menuStrip = new MenuStrip();
        ToolStripMenuItem extendMenu = new ToolStripMenuItem("扩展");
        extendMenu.DropDownItems.AddRange(items.ToolStripExtendSubItemArray);
        // The top-item array is empty for BatchProgram, so only the "扩展" menu ends up on the
        // strip.
        menuStrip.Items.AddRange(items.ToolStripExtendTopItemArray);
        menuStrip.Items.Add(extendMenu);
        foreach (ToolStripItem item in extendMenu.DropDownItems)
            Console.WriteLine(item.GetType().Name);
        ExtendMenuItems unknown = new ExtendMenuItems("Unknown", "QUAVANO");
        Console.WriteLine(unknown.ToolStripExtendSubItemArray == null ? "null" : "items");
    }
}
