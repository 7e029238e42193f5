using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ApplicationManagement;
using WebServer;
using Xunit;
using ao = caldafen;

namespace UserData.Tests
{
    [Collection("userdata")]
    public class NetworkScaleTests
    {
        private readonly UserDataFixture db;

        public NetworkScaleTests(UserDataFixture db)
        {
            this.db = db;
        }

        /// <summary>
        /// MixLogicService on the relational user store drives the shop's network scales: a mix queued in the queue
        /// named after a scale's location reaches the scale at the address of the scale's own setting, the scale mixes
        /// it, and the mix comes back complete with what the scale poured (Ixtera PMA.Vision and Fillon DaisyWheel).
        /// </summary>
        [Fact]
        public void TheServiceSendsQueuedMixesToTheNetworkScalesAndTakesBackWhatTheyPoured()
        {
            MixLogicSettings.Settings.gs.MixLogicConfigConnectionString =
                "Data Source=127.0.0.1," + db.Server.Port + ";Initial Catalog=db20Market;User ID=sa;Password=stand-in";
            AppServer.PortNumber = FreePort().ToString();
            Thread service = MixLogicService.Program.Start(); // its Startup seeds the measures and scale types used below
            using (var ixtera = new IxteraScale.PmaVision(FreePort()))
            using (var fillon = new FillonScale.DaisyWheel(FreePort()))
            {
                try
                {
                    ixtera.Start();
                    fillon.Start();
                    MixLogic.IUserData manager = ManagerFactory.GetManager();
                    ao.Account shop = AccountLogin.App.Login.CreateAccount("SCALESHOP", "pw", DateTime.Now.ToShortDateString());
                    UniversalObject.WorkstationController wc = UniversalObject.ObjectMap.ActiveMap.WorkstationController;
                    wc.OwnerGUID = shop.GUID;
                    manager.SaveWorkStationControllers(wc);
                    ao.Workstation ws = ao.ObjectMap.ActiveMap.Workstation;
                    ws.Name = "Mixing room";
                    ws.OwnerGUID = wc.GUID;
                    ws.MixingScales.Add(Scale(manager, "PMA.Vision", ixtera.Port));
                    ws.MixingScales.Add(Scale(manager, "DaisyWheel", fillon.Port));
                    manager.SaveWorkStations(ws);
                    ao.QueueItem toIxtera = QueuedMix(manager, shop, "PMA.Vision"), toFillon = QueuedMix(manager, shop, "DaisyWheel");

                    WaitFor(() => { lock (ixtera) lock (fillon) return ixtera.Jobs.Count == 1 && fillon.Jobs.Count == 1; });
                    Assert.Equal(toIxtera.GUID, ixtera.MixNext());
                    Assert.Equal(toFillon.GUID, fillon.MixNext());
                    WaitFor(() => manager.FillQueueItems(string.Empty, toIxtera.GUID)[0].MixStatus == "Complete" &&
                                  manager.FillQueueItems(string.Empty, toFillon.GUID)[0].MixStatus == "Complete");

                    foreach (ao.QueueItem mixed in new[] { toIxtera, toFillon })
                    {
                        var back = manager.FillQueueItems(string.Empty, mixed.GUID)[0];
                        Assert.Equal(150, back.Formula.Colorants[0].ActualGrams, 1);
                        Assert.Equal(100, back.Formula.Colorants[1].ActualGrams, 1);
                    }
                    Assert.Empty(ixtera.Results); // taken back, the result is deleted on the scale
                    Assert.Empty(fillon.Jobs);
                }
                finally
                {
                    using (var web = new WebClient()) web.DownloadString("http://127.0.0.1:" + AppServer.PortNumber + "/stopservice.cli");
                    Assert.True(service.Join(10000));
                }
            }
        }

        /// <summary>A network scale of the seeded type, at the address its setting (CommunicationsPort) gives.</summary>
        private static ao.MixingScale Scale(MixLogic.IUserData manager, string model, int port)
        {
            ao.MixingScale scale = ao.ObjectMap.ActiveMap.MixingScale;
            scale.ScaleType = manager.FillMixingScaleTypes().Find(t => t.Model == model);
            scale.Location = model + " scale";
            scale.CommunicationsPort = "127.0.0.1:" + port;
            return scale;
        }

        /// <summary>A quarter litre of a two-toner colour (60/40 %, specific gravity 1) in the queue named after the scale.</summary>
        private static ao.QueueItem QueuedMix(MixLogic.IUserData manager, ao.Account shop, string model)
        {
            ao.Queue queue = ao.ObjectMap.ActiveMap.Queue;
            queue.Name = model + " scale";
            queue.AccountGUID = queue.OwnerGUID = shop.GUID;
            manager.SaveQueues(queue);
            ao.QueueItem mix = ao.ObjectMap.ActiveMap.QueueItem;
            mix.MixType = "Color";
            mix.MixStatus = "Queued";
            mix.QueueGUID = queue.GUID;
            mix.OwnerGUID = shop.GUID;
            mix.Amount.Units = 0.25;
            mix.Amount.Measure.CloneFromObject(UniversalObject.Measure.GetMeasure("Liter", "Volume"));
            foreach (var toner in new[] { "T60", "T40" })
            {
                var colorant = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
                colorant.Name = colorant.IngredientNr = toner;
                colorant.WeightPct = int.Parse(toner.Substring(1));
                colorant.SpecificGravity = "1.0";
                mix.Formula.Colorants.Add(colorant);
            }
            manager.SaveQueueItems(mix);
            return mix;
        }

        /// <summary>
        /// Waits for the scale threads, waking them as every save of a queue item does (a new mix is sent no sooner
        /// than 15 s after its last save, so this takes about 20 s).
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(90), "the network scales did not answer");
                ManagerFactory.NetworkScaleInterfaceIxteraNetwork.Set();
                ManagerFactory.NetworkScaleInterfaceFillonDaisyWheel.Set();
                Thread.Sleep(500);
            }
        }

        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// A PMA7501-X (its HTML status and result pages) that has mixed one job of its queue: one poll reads the
        /// completed job from the status page, finds the mix by the result's job key and takes the weights poured.
        /// </summary>
        [Fact]
        public void APma7501XPollCompletesTheMixOfItsFinishedJob()
        {
            MixLogicSettings.Settings.gs.MixLogicConfigConnectionString =
                "Data Source=127.0.0.1," + db.Server.Port + ";Initial Catalog=db20Market;User ID=sa;Password=stand-in";
            // the market data the scale's thread reads the stock from (IxteraNetwork.DoIt)
            MixLogicData.ColorData.Context = new MixLogicData.DataContext { MasterConnectionString = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString };
            ColorDB.Globals.ConnectionString = MixLogicData.ColorData.Context.MasterConnectionString;
            MixLogic.IUserData manager = ManagerFactory.GetManager();
            if (UniversalObject.Measure.GetMeasure("Liter", "Volume") == null) // as the service's Startup seeds it
            {
                var liter = (UniversalObject.Measure)new[] { "OwnerGUID=Measure", "TypeOfMeasure=Volume", "Name=Liter", "Singular=Liter", "Plural=Liters", "AbbreviationSingular=l", "AbbreviationPlural=l", "ConversionToBase=0.264172051" };
                manager.SaveMeasures(liter);
                UniversalObject.Measure.Measures.Add(liter);
            }
            ao.Account shop = ao.ObjectMap.ActiveMap.Account;
            manager.SaveAccounts(shop);
            ao.MixingScale scale = ao.ObjectMap.ActiveMap.MixingScale;
            scale.ScaleType.Brand = "Ixtera";
            scale.ScaleType.Model = "PMA7501-X";
            scale.Location = "PMA7501-X scale " + Guid.NewGuid().ToString("N");
            int port = FreePort();
            scale.CommunicationsPort = "127.0.0.1:" + port;
            // a mix already sent to the scale: its queue is the scale's location
            ao.QueueItem mix = QueuedMix(manager, shop, "PMA7501-X");
            mix.QueueGUID = scale.Location;
            manager.SaveQueueItems(mix);
            string key = manager.FillQueueItems(string.Empty, mix.GUID)[0].CombinedMixDescription;
            key = key.Length > 24 ? key.Substring(0, 24) : key;

            const string head = "<HTML><HEAD><TITLE>{0}</TITLE></HEAD><body>PMA7501-X V2.1 @ 00 02 D9 36 DD 70<br>{1}</body></HTML>";
            var pages = new Dictionary<string, string> {
                { "/Status", string.Format(head, "Status", "System = running<br>SystemState = idle<br>InstrumentState = idle<br>_MessageState = 0<br>_NbrOrdersQueued = 0<br>_NbrOrdersCompleted = 1<br>ReturnCode = OK") },
                { "/Result", string.Format(head, "Result", "ReturnCode = <br>_JobKey = " + key + "<br>_Ignores = 0<br>_Recalculations = 0<br>_Interrupts = 0<br>_Pauses = 0<br>_ReadTime = 2014-10-13 11:37:28<br>T0 = T60 : 150.00 g<br>T1 = T40 : 100.00 g<br> : NoRFID NoRFID a pnotschk yeswtoltol 12.5percent<br>") } };
            using (var pma = new HttpListener())
            {
                pma.Prefixes.Add("http://127.0.0.1:" + port + "/");
                pma.Start();
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext context = pma.GetContext();
                            string page;
                            byte[] body = System.Text.Encoding.ASCII.GetBytes(pages.TryGetValue(context.Request.Url.AbsolutePath, out page) ? page : "");
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception) { } // stopped
                }) { IsBackground = true }.Start();

                typeof(MixLogic.NetworkScale.IxteraNetwork).GetMethod("ProcessPma7501X", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .Invoke(null, new object[] { manager, shop, ao.ObjectMap.ActiveMap.Workstation, scale });
            }

            var back = manager.FillQueueItems(string.Empty, mix.GUID)[0];
            Assert.Equal("Complete", back.MixStatus);
            Assert.Equal(150, back.Formula.Colorants[0].ActualGrams, 1);
            Assert.Equal(100, back.Formula.Colorants[1].ActualGrams, 1);
        }
    }
}
