// The host client's part: signs in from the arguments, launches the ES Config Entry screen and shows it.
using System;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.App;

namespace Start
{
    public static class Program
    {
        /// <summary>Arguments: the server's data file, the user, and "true" when the user is a security manager.</summary>
        [STAThread]
        public static int Main(string[] args)
        {
            Form form;
            try
            {
                form = Open(args);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ES Config Entry");
                return 1;
            }
            Application.Run(form);
            return 0;
        }

        /// <summary>Makes the session, then creates and runs the launch; what the launch throws reaches the caller.</summary>
        public static Form Open(string[] args)
        {
            var session = new Session(args[0], args.Length > 1 ? args[1] : Environment.UserName, args.Length > 2 && bool.Parse(args[2]));
            return new Launch { Session = session }.Start();
        }
    }
}
