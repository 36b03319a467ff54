/*
 * Checks that events raised by a LorroTraMTextStandIn reach an AxLorroTraMText through an
 * AxLorroTraMTextEventMulticaster advised by hand: the host is the sender, a changed key is
 * returned, and nothing arrives after Unadvise.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using AxIxbeNo;
using IxbeNo;
using LorroTraStubs;
using Xunit;

public class AxLorroTraMTextTests
{
    [Fact]
    public void ControlEventsReachTheAxHostsEventsWithItAsSender()
    {
        LorroTraLibrary.Register();
        using (AxLorroTraMText ax = new AxLorroTraMText())
        {
            LorroTraMText ticker = new LorroTraMText();
            LorroTraMTextStandIn standIn = Controls.StandIn<LorroTraMTextStandIn>();
            // What AxHost.ConnectionPointCookie does in CreateSink on Windows.
            Guid iid = typeof(ILorroTraMTextEvents).GUID;
            IConnectionPoint connectionPoint;
            ((IConnectionPointContainer)ticker).FindConnectionPoint(ref iid, out connectionPoint);
            int cookie;
            connectionPoint.Advise(new AxLorroTraMTextEventMulticaster(ax), out cookie);

            object clickSender = null;
            string ran = "";
            ax.OnOnClick += (sender, e) => { clickSender = sender; ran += "Click "; };
            ax.OnOnMouseEnter += (sender, e) => ran += "MouseEnter ";
            ax.OnOnKeyPress += (sender, e) => e.key = (short)'Z';
            standIn.Raise(sink => sink.OnClick());
            Assert.Same(ax, clickSender);
            // MouseEnter was subscribed but never raised, so only the click handler ran.
            Assert.Equal("Click ", ran);
            // The OnOnKeyPress handler sets e.key to 'Z', and that value comes back to KeyPress as
            // its result.
            Assert.Equal((short)'Z', standIn.KeyPress((short)'a'));

            connectionPoint.Unadvise(cookie);
            standIn.Raise(sink => sink.OnClick());
            Assert.Equal("Click ", ran);
        }
    }
}
