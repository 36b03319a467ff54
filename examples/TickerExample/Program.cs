// What a caller of Interop.IxbeNo does, run here on the stand-ins of stubs/.
using System;
using System.Runtime.InteropServices;
using IxbeNo;
using LorroTraStubs;

class Program
{
    static void Main()
    {
        // On Windows, registering the control library does this.
        LorroTraLibrary.Register();

        // Creating the ticker goes through the registered class factory, which appends the new
        // control object to LorroTraLibrary.Created; the last entry is read back after Start.
        LorroTraMText ticker = new LorroTraMText();
        ticker.AddText("Welcome", false, true, 1);
        Console.WriteLine("AddText2 with id 2: " + ticker.AddText2("<b>News</b>", true, false, 2));
        try
        {
            // Id 1 is already held, so AddText throws COMException where AddText2 would return
            // false; the catch prints its HRESULT as eight hex digits.
            ticker.AddText("Again", false, false, 1);
        }
        catch (COMException e)
        {
            Console.WriteLine("AddText with id 1 again: COMException 0x" + e.ErrorCode.ToString("X8"));
        }
        ticker.SetFontName("DejaVu Sans");
        ticker.SetFontSize(14);
        ticker.SetFontBold(true);
        // unchecked((sbyte)200) is -56, which arrives as byte 200; the -1 values on the next line
        // arrive as 255.
        ticker.SetFontColor(unchecked((sbyte)200), 0, 0);
        ticker.SetBackgroundColor(-1, -1, -1);
        Console.WriteLine("Texts: " + ticker.TextsCount());
        Console.WriteLine("  1: " + ticker.GetText(1));
        Console.WriteLine("  2: " + ticker.GetText(2));

        // On Windows: ticker.OnClick += ...
        ComEvents.Of<ILorroTraMTextEvents_Event>(ticker).OnClick += () => Console.WriteLine("OnClick handler ran");
        ticker.Start();
        var standIn = (LorroTraMTextStandIn)LorroTraLibrary.Created[LorroTraLibrary.Created.Count - 1];
        Console.WriteLine("Running: " + standIn.Running);
        // Runs OnClick on every advised sink, including the one that the handler above was added
        // through.
        standIn.Raise(sink => sink.OnClick());
        ticker.Stop();
        Console.WriteLine("Running after Stop: " + standIn.Running);

        LorroTraDocs docs = new LorroTraDocs();
        docs.Set("title", "body", "footer");
        var docsStandIn = (LorroTraDocsStandIn)LorroTraLibrary.Created[LorroTraLibrary.Created.Count - 1];
        Console.WriteLine("Document control holds: " + string.Join(", ", docsStandIn.Values));
    }
}
