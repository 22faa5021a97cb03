/*
 * Builds the host that all tests share. A module initializer points app data at a new temporary
 * folder before any test runs, then one App and a local HTTP server over the feeds folder are
 * created once. Test parallelization is turned off because all tests share that app, its window
 * and its settings.
 */
using Charmed.Sample.Models;
using Charmed.Sample.ViewModels;
using Charmed.Sample.Win8;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Charmed.Sample.Tests
{
    /// <summary>
    /// What the tests share, as the program does: one app-data folder, one app and one window; and stubs/feeds served on 127.0.0.1.
    /// </summary>
    public static class TestHost
    {
        public static readonly App App = new App();
        public static readonly string Url = Serve();

        [ModuleInitializer]
        internal static void PointAppData()
        {
            // Runs at module load, before any test touches app data; SecondaryTile's tiles.json
            // path, for one, is fixed on first use.
            Environment.SetEnvironmentVariable("CHARMED_APPDATA", Directory.CreateTempSubdirectory().FullName);
        }

        /// <summary>
        /// Launches the app on these feeds and returns the shown page once the main page's feeds are loaded.
        /// </summary>
        public static Page Launch(string arguments, params string[] feeds)
        {
            ApplicationData.Current.RoamingSettings.Values[Constants.FeedsKey] = feeds;
            App.Launch(arguments);
            // A new locator's Main is the same view model the launched main page shows, so this
            // waits on that page's load.
            WaitLoaded(new ViewModelLocator().Main);
            return ShownPage();
        }

        public static Page ShownPage()
        {
            return (Page)((Frame)Window.Current.Content).Content;
        }

        public static void WaitLoaded(ViewModelBase viewModel)
        {
            // Fails the test if IsBusy is still set after ten seconds.
            Assert.True(SpinWait.SpinUntil(() => !viewModel.IsBusy, 10000));
        }

        private static string Serve()
        {
            // Port 0 lets the system pick a free port, which is read and then released for
            // HttpListener to use.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    HttpListenerContext context = await listener.GetContextAsync();
                    // GetFileName keeps only the last path segment, so only files directly in the
                    // feeds folder are served and any other request gets 404.
                    string file = Path.Combine(AppContext.BaseDirectory, "feeds", Path.GetFileName(context.Request.Url.AbsolutePath));
                    if (File.Exists(file)) context.Response.OutputStream.Write(File.ReadAllBytes(file));
                    else context.Response.StatusCode = 404;
                    context.Response.Close();
                }
            });
            return url;
        }
    }
}
