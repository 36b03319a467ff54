using System.Linq;
using System.Runtime.InteropServices;
using LorroTraStubs;
using Xunit;

// The stand-ins keep one list of the controls they made, read by the tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Controls
{
    /// <summary>The stand-in behind the control that was created last.</summary>
    public static T StandIn<T>()
    {
        return LorroTraLibrary.Created.OfType<T>().Last();
    }
}

[ComVisible(true)]
public class Font : stdole.IFontDisp
{
    public string Name { get; set; }
    public decimal Size { get; set; }
    public bool Bold { get; set; }
    public bool Italic { get; set; }
    public bool Underline { get; set; }
    public bool Strikethrough { get; set; }
    public short Weight { get; set; }
    public short Charset { get; set; }
}
