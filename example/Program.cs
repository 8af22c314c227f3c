// The host's part, and no more: a small exe that plays Outlook. It loads the add-in on a mailbox
// folder (creates ThisAddIn, raises its Startup), then either opens the settings dialog as the
// add-in's menu command does, or delivers one .eml file as new mail; at the end it shuts the add-in down.
using System;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (!(args.Length == 1 || (args.Length == 3 && args[1] == "--deliver")))
            {
                Console.Error.WriteLine("Aufruf: OutlookHost.exe POSTFACH [--deliver MAIL.eml]");
                return 1;
            }

            System.Windows.Forms.Application.EnableVisualStyles();
            Outlook.Application outlook = new Outlook.Application(args[0]);
            OtlExAttachmentsAddIn2007.ThisAddIn addIn = new OtlExAttachmentsAddIn2007.ThisAddIn(outlook);
            addIn.OnStartup();

            if (args.Length == 3)
                Console.WriteLine("Neue Mail zugestellt: " + outlook.DeliverNewMail(args[2]));
            else
                addIn.ShowSettings();

            addIn.OnShutdown();
            return 0;
        }
    }
}
