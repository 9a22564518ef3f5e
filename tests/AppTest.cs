using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Android.Views;
using MidaTo.Droid;
using Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MidaTo.Tests
{
    /// <summary>
    /// The app booted on a device of its own, against a server of its own, as the README starts
    /// them; the device's statics are shared, so the tests run one at a time.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        protected readonly Server Server;
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "midato-" + Guid.NewGuid().ToString("N"));
        protected Device Device;

        protected AppTest()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            int free = ((IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            Server = new Server("http://127.0.0.1:" + free);
            Environment.SetEnvironmentVariable("MIDATO_SERVER", Server.Url);
            Device = Start(null);
        }

        Device Start(Action<Device> setup)
        {
            var device = new Device(typeof(MidaToDroidApplication).Assembly, Folder);
            setup?.Invoke(device);
            device.Boot();
            return device;
        }

        /// <summary>
        /// A second start of the device, on the same folder.
        /// </summary>
        protected void Restart(Action<Device> setup = null)
        {
            Device.Dispose();
            Assert.Empty(Device.Crashes);
            Device = Start(setup);
        }

        protected void SignIn(string username = "maria", string password = "senha123")
        {
            Device.Click("btLogin");
            Device.Type("etUsuario", username);
            Device.Type("etSenha", password);
            Device.Click("btEntrar");
        }

        protected string Top => Device.Top?.GetType().Name;

        protected T Find<T>(string id) where T : View
        {
            return (T)Device.FindView(id);
        }

        public void Dispose()
        {
            Device.Dispose();
            Server.Dispose();
            Directory.Delete(Folder, true);
            Assert.Empty(Device.Crashes);
        }
    }
}
