using System;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using WinFormClient.RemoteDesktopProxy;
using Xunit;

public class RemoteDesktopClientTests {
    static Bitmap Fetch(Func<RemoteDesktopClient, byte[]> call) {
        var address = "net.tcp://localhost:8091/RemoteDesktop";
        using (RemoteDesktopServer.Start(address)) {
            var client = new RemoteDesktopClient(new NetTcpBinding(), new EndpointAddress(address));
            return new Bitmap(new MemoryStream(call(client)));
        }
    }

    [Fact]
    public void ScreenImageHasTheScreensSize() {
        Assert.Equal(Screen.PrimaryScreen.Bounds.Size, Fetch(c => c.UpdateScreenImage()).Size);
    }

    [Fact]
    public void CursorImageShowsTheArrow() {
        var image = Fetch(c => c.UpdateCursorImage());
        Assert.Equal(0, image.GetPixel(0, 0).A);
        Assert.Equal(255, image.GetPixel(3, 3).A);
    }
}
