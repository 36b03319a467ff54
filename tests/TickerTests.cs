/*
 * Checks that each call on a LorroTraMText reaches the LorroTraMTextStandIn behind it, read back
 * through Controls.StandIn. The constructor registers the class factories before each test, and
 * Register returns at once after its first call. The tests cover adding, reading and removing
 * texts, duplicate ids, unknown ids, the look and motion settings, the font property and colour
 * channels above 127.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IxbeNo;
using LorroTraStubs;
using Xunit;

public class TickerTests
{
    public TickerTests()
    {
        LorroTraLibrary.Register();
    }

    [Fact]
    public void TextsAreAddedReadAndRemoved()
    {
        LorroTraMText ticker = new LorroTraMText();
        ticker.AddText("first", false, true, 1);
        Assert.True(ticker.AddText2("<b>second</b>", true, false, 2));
        Assert.Equal(2, ticker.TextsCount());
        Assert.Equal("<b>second</b>", ticker.GetText(2));
        ticker.RemoveText(1);
        Assert.Equal(1, ticker.TextsCount());
        Assert.Equal(new Dictionary<int, string> { { 2, "<b>second</b>" } }, Controls.StandIn<LorroTraMTextStandIn>().Texts);
        ticker.Reset();
        Assert.Equal(0, ticker.TextsCount());
    }

    [Fact]
    public void DuplicateIdThrowsFromAddTextAndIsFalseFromAddText2()
    {
        LorroTraMText ticker = new LorroTraMText();
        ticker.AddText("first", false, false, 7);
        // Id 7 is held, so AddText throws and AddText2 below returns false; neither replaces
        // "first".
        Assert.Throws<COMException>(() => ticker.AddText("again", false, false, 7));
        Assert.False(ticker.AddText2("again", false, false, 7));
        Assert.Equal("first", ticker.GetText(7));
        Assert.Equal(1, ticker.TextsCount());
    }

    [Fact]
    public void GetTextOfUnknownIdIsNull()
    {
        LorroTraMText ticker = new LorroTraMText();
        ticker.AddText("only", false, false, 1);
        // An id with no text gives null rather than an exception.
        Assert.Null(ticker.GetText(2));
    }

    [Fact]
    public void LookAndMotionReachTheControl()
    {
        LorroTraMText ticker = new LorroTraMText();
        LorroTraMTextStandIn standIn = Controls.StandIn<LorroTraMTextStandIn>();
        ticker.SetFontName("DejaVu Sans");
        ticker.SetFontSize(14);
        ticker.SetFontBold(true);
        ticker.SetFontItalic(true);
        ticker.SetFontUnderline(true);
        ticker.SetFontColor(10, 20, 30);
        ticker.SetBackgroundColor(1, 2, 3);
        ticker.SetInterval(40);
        ticker.SetSpacing(5);
        ticker.SetLoopSpacing(60);
        ticker.Start();
        Assert.Equal(("DejaVu Sans", 14m, true, true, true), (standIn.FontName, standIn.FontSize, standIn.FontBold, standIn.FontItalic, standIn.FontUnderline));
        Assert.Equal(((byte)10, (byte)20, (byte)30), standIn.FontColor);
        Assert.Equal(((byte)1, (byte)2, (byte)3), standIn.BackgroundColor);
        Assert.Equal((40, 5, 60, true), (standIn.Interval, standIn.Spacing, standIn.LoopSpacing, standIn.Running));
        ticker.Stop();
        Assert.False(standIn.Running);

        // No font has been assigned yet, so get_Font gives null; the Set* calls above do not
        // create one.
        Assert.Null(ticker.get_Font());
        stdole.IFontDisp font = new Font { Name = "Serif", Size = 9.5m };
        ticker.let_Font(font);
        Assert.Same(font, ticker.get_Font());
        // let_Font overwrites all five font properties from the new font, so the bold, italic and
        // underline flags set above are false again.
        Assert.Equal(("Serif", 9.5m, false, false, false), (standIn.FontName, standIn.FontSize, standIn.FontBold, standIn.FontItalic, standIn.FontUnderline));
        stdole.IFontDisp bold = new Font { Name = "Mono", Size = 11, Bold = true };
        // set_Font takes the font by ref and goes through the same path as let_Font.
        ticker.set_Font(ref bold);
        Assert.Same(bold, ticker.get_Font());
        Assert.Equal(("Mono", true), (standIn.FontName, standIn.FontBold));
    }

    [Fact]
    public void ColourChannelAbove127ArrivesAsItsByte()
    {
        LorroTraMText ticker = new LorroTraMText();
        ticker.SetFontColor(unchecked((sbyte)200), -1, 0);
        // (sbyte)200 is -56, and -56 and -1 turn back into 200 and 255 as bytes, so each channel
        // keeps its 0-255 value.
        Assert.Equal(((byte)200, (byte)255, (byte)0), Controls.StandIn<LorroTraMTextStandIn>().FontColor);
    }
}
