using System.Windows.Forms;
using AxFenmeRia;
using Xunit;

public class ControlTests
{
    [Fact]
    public void EveryMemberThrowsBeforeAComponentIsAttached()
    {
        using (var control = new AxBeldeVexScan())
        {
            var get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Resolution);
            var set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Duplex = true);
            var call = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.ScanImage(1, "d", "p", "jpg"));
            Assert.Contains("Resolution", get.ToString());
            Assert.Contains("Duplex", set.ToString());
            Assert.Contains("ScanImage", call.ToString());
        }
    }
}
