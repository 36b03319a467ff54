/*
 * Checks that the document control's Set values and font reach the LorroTraDocsStandIn behind it,
 * and that its events, through the provider from ComEvents.Of, reach only handlers of their own
 * kind.
 */
using IxbeNo;
using LorroTraStubs;
using Xunit;

public class DocsTests
{
    public DocsTests()
    {
        LorroTraLibrary.Register();
    }

    [Fact]
    public void SetAndFontReachTheControl()
    {
        LorroTraDocs docs = new LorroTraDocs();
        LorroTraDocsStandIn standIn = Controls.StandIn<LorroTraDocsStandIn>();
        docs.Set("title", "body", "footer");
        Assert.Equal(new[] { "title", "body", "footer" }, standIn.Values);
        stdole.IFontDisp font = new Font { Name = "Serif", Size = 12, Italic = true };
        docs.let_Font(font);
        Assert.Same(font, docs.get_Font());
        // let_Font copied the name, size and italic flag from the font into the control's
        // properties.
        Assert.Equal(("Serif", 12m, true), (standIn.FontName, standIn.FontSize, standIn.FontItalic));
    }

    [Fact]
    public void EventsReachTheHandlersOfTheirKind()
    {
        LorroTraDocs docs = new LorroTraDocs();
        LorroTraDocsStandIn standIn = Controls.StandIn<LorroTraDocsStandIn>();
        // On Windows: events = docs.
        ILorroTraDocsEvents_Event events = ComEvents.Of<ILorroTraDocsEvents_Event>(docs);
        int clicks = 0, paints = 0;
        ILorroTraDocsEvents_OnClickEventHandler click = () => clicks++;
        events.OnClick += click;
        events.OnPaint += () => paints++;
        events.OnKeyPress += (ref short key) => key++;
        standIn.Raise(sink => sink.OnClick());
        short pressed = (short)'a';
        standIn.Raise(sink => sink.OnKeyPress(ref pressed));
        // The click ran once, no paint was raised, and the by-ref increment turned 'a' into 'b'.
        Assert.Equal((1, 0, (short)'b'), (clicks, paints, pressed));
        events.OnClick -= click;
        // After click is removed, a second click reaches no handler, so clicks stays 1.
        standIn.Raise(sink => sink.OnClick());
        Assert.Equal(1, clicks);
    }
}
