// Stand-in for the host ERP client: builds the app server stand-in and a session, creates the
// screen's launch with them and the caller's values, and runs its form.
using System;
using System.Windows.Forms;
using Epicor.ServiceModel.Channels;
using Erp.Contracts;
using Ice.Core;
using Ice.Lib.App;

namespace Host
{
    public static class Program
    {
        /// <summary>args: none, or ShipmentType PackNum VendorNum PurPoint (for example 1 4004 7 PP1).</summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(Open(new MXCartaPorteGenService(), args));
        }

        /// <summary>Creates the screen's launch on a session that holds the service, and returns its form.</summary>
        public static Form Open(MXCartaPorteGenService service, string[] args)
        {
            Session session = new Session();
            session.Services[ImplBase<MXCartaPorteGenSvcContract>.UriPath] = service;
            Launch launch = new Launch();
            launch.Session = session;
            launch.LaunchArgs = args.Length > 0 ? args : null;
            return launch.Initialize();
        }
    }
}
