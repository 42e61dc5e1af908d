/*
 * Checks which items ExtendMenuItems hands out per program name: BatchProgram gets no top items
 * and four sub-items, while an unknown name gets null for both arrays.
 */
using System.Linq;
using System.Windows.Forms;
using QUAVANO.ExtendMenu;
using Xunit;

public class ExtendMenuTests
{
    [Fact]
    public void BatchProgramGetsTwoItemsSeparatorAndThirdItem()
    {
        ExtendMenuItems items = new ExtendMenuItems("BatchProgram", "QUAVANO");
        Assert.Empty(items.ToolStripExtendTopItemArray);
        Assert.Equal(new[] { typeof(ToolStripMenuItem), typeof(ToolStripMenuItem), typeof(ToolStripSeparator), typeof(ToolStripMenuItem) },
            items.ToolStripExtendSubItemArray.Select(i => i.GetType()));
    }

    [Fact]
    public void UnknownApplicationGetsNoItems()
    {
        ExtendMenuItems items = new ExtendMenuItems("Unknown", "QUAVANO");
        // Null rather than an empty array, so callers must check before passing it to AddRange.
        Assert.Null(items.ToolStripExtendSubItemArray);
        Assert.Null(items.ToolStripExtendTopItemArray);
    }
}
