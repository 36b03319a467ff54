/*
 * Checks how handlers added through the ILorroTraMTextEvents_Event provider from ComEvents.Of
 * receive the events that a LorroTraMTextStandIn raises. The constructor runs before each test
 * with a new ticker and a new provider, so no handler carries over between tests. The tests cover
 * routing by event kind, a key changed by ref reaching the control, removal of one add at a time,
 * and Dispose.
 */
using System;
using IxbeNo;
using LorroTraStubs;
using Xunit;

public class TickerEventTests
{
    readonly LorroTraMText ticker;
    readonly LorroTraMTextStandIn standIn;
    readonly ILorroTraMTextEvents_Event events;

    public TickerEventTests()
    {
        LorroTraLibrary.Register();
        ticker = new LorroTraMText();
        standIn = Controls.StandIn<LorroTraMTextStandIn>();
        // On Windows: events = ticker.
        events = ComEvents.Of<ILorroTraMTextEvents_Event>(ticker);
    }

    [Fact]
    public void EachEventReachesOnlyTheHandlersOfItsKind()
    {
        string ran = "";
        events.OnActivate += () => ran += "Activate ";
        events.OnClick += () => ran += "Click ";
        events.OnCreate += () => ran += "Create ";
        events.OnDblClick += () => ran += "DblClick ";
        events.OnDestroy += () => ran += "Destroy ";
        events.OnDeactivate += () => ran += "Deactivate ";
        events.OnMouseEnter += () => ran += "MouseEnter ";
        events.OnMouseLeave += () => ran += "MouseLeave ";
        events.OnPaint += () => ran += "Paint ";
        standIn.Raise(sink => sink.OnClick());
        // Only the click handler ran, though handlers for all nine events were added.
        Assert.Equal("Click ", ran);
        standIn.Raise(sink => sink.OnPaint());
        standIn.Raise(sink => sink.OnDeactivate());
        standIn.Raise(sink => sink.OnMouseLeave());
        Assert.Equal("Click Paint Deactivate MouseLeave ", ran);
    }

    [Fact]
    public void KeyPressHandlersNewKeyReachesTheControl()
    {
        events.OnKeyPress += (ref short key) => key = (short)char.ToUpper((char)key);
        Assert.Equal((short)'Q', standIn.KeyPress((short)'q'));
    }

    [Fact]
    public void RemoveUnadvisesOnlyTheSinkOfOneAdd()
    {
        int clicks = 0, paints = 0;
        ILorroTraMTextEvents_OnClickEventHandler click = () => clicks++;
        ILorroTraMTextEvents_OnPaintEventHandler paint = () => paints++;
        // Removing a handler that was never added changes nothing and does not throw.
        events.OnClick -= click;
        events.OnClick += click;
        events.OnClick += click;
        events.OnPaint += paint;
        // A new lambda is a different delegate from paint, so this removes nothing and paint keeps
        // running.
        events.OnPaint -= () => paints++;
        // Two adds of click left two sinks; one remove leaves one, so a click counts once.
        events.OnClick -= click;
        standIn.Raise(sink => sink.OnClick());
        standIn.Raise(sink => sink.OnPaint());
        Assert.Equal((1, 1), (clicks, paints));
        events.OnClick -= click;
        standIn.Raise(sink => sink.OnClick());
        Assert.Equal(1, clicks);
        events.OnPaint -= paint;
        standIn.Raise(sink => sink.OnPaint());
        Assert.Equal(1, paints);

        // Adding after the last click sink was removed connects again.
        events.OnClick += click;
        standIn.Raise(sink => sink.OnClick());
        Assert.Equal(2, clicks);
    }

    [Fact]
    public void DisposeDisconnectsEverySink()
    {
        int clicks = 0;
        events.OnClick += () => clicks++;
        events.OnDblClick += () => clicks++;
        ((IDisposable)events).Dispose();
        standIn.Raise(sink => sink.OnClick());
        standIn.Raise(sink => sink.OnDblClick());
        Assert.Equal(0, clicks);
        // Dispose disconnected both earlier handlers, yet a later add still connects.
        events.OnClick += () => clicks++;
        standIn.Raise(sink => sink.OnClick());
        Assert.Equal(1, clicks);
    }
}
