// Stands in for the remote desktop server.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using WinFormClient.RemoteDesktopProxy;

public class RemoteDesktopServer : IRemoteDesktop {
    public static ServiceHost Start(string address) {
        var host = new ServiceHost(typeof(RemoteDesktopServer));
        host.AddServiceEndpoint(typeof(IRemoteDesktop), new NetTcpBinding(), address);
        host.Open();
        return host;
    }

    static void Main() {
        Start("net.tcp://localhost:8090/RemoteDesktop");
        Thread.Sleep(Timeout.Infinite);
    }

    public byte[] UpdateScreenImage() {
        var bounds = Screen.PrimaryScreen.Bounds;
        return Png(bounds.Size, g => g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size));
    }

    public byte[] UpdateCursorImage() {
        return Png(new Size(32, 32), g => Cursors.Default.Draw(g, new Rectangle(0, 0, 32, 32)));
    }

    static byte[] Png(Size size, Action<Graphics> draw) {
        using (var bitmap = new Bitmap(size.Width, size.Height)) {
            using (var g = Graphics.FromImage(bitmap))
                draw(g);
            var stream = new MemoryStream();
            bitmap.Save(stream, ImageFormat.Png);
            return stream.ToArray();
        }
    }
}
