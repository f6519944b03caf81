// AxHost's part, done here because Mono's AxHost hosts no ActiveX: on Windows, AttachInterfaces
// sets the control's ocx from GetOcx(), and CreateSink advises an AxBeldeVexScanEventMulticaster
// on the component's IBeldeVexScanEvents connection point through AxHost.ConnectionPointCookie.
using System;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using AxFenmeRia;
using FenmeRia;

namespace Stubs
{
    public static class AxHostStep
    {
        public static void Attach(AxBeldeVexScan control, IBeldeVexScan component)
        {
            typeof(AxBeldeVexScan).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, component);
            Guid events = typeof(IBeldeVexScanEvents).GUID;
            IConnectionPoint point;
            ((IConnectionPointContainer)component).FindConnectionPoint(ref events, out point);
            int cookie;
            point.Advise(new AxBeldeVexScanEventMulticaster(control), out cookie);
        }
    }
}
