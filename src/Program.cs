/*
 * Starts the application as a single instance and shows a splash screen through settings migration
 * and a first-use licence prompt. It then loads the saved groups into Globals.HyperSets and opens
 * MainDlg. The groups persist in one settings string, with each serialized HyperSet preceded by
 * SET_DIVIDER; SaveSets writes that string and LoadSets splits it back. After the message loop
 * ends, the tray icon is hidden, hooks are removed and the groups are saved once more.
 */
namespace BrineRa.Utilities.HyperClickII
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Media;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using BrineRa.Utilities.HyperClickII.Properties;
    
    /// <summary>
    /// The explicit numbers fix each member's integer value at 0, 1 and 2 for any cast to or from
    /// int.
    /// </summary>
    internal enum EHyperState
    {
        Disabled = 0,
        Enabled = 1,
        SetActivated = 2,
    }

    internal static class Program
    {
        internal static ApplicationContext context = new ApplicationContext();
                
        internal static MainDlg frmMain = null;
        internal static HelpDlg frmHelp = null;
        internal static EULADialog frmEULA = null;
        
        /// <summary>
        /// This separates the sets in the stored string, so a HyperSet's serialized text must not
        /// contain it, or LoadSets would split that set apart.
        /// </summary>
        private const string SET_DIVIDER = "]--[]--[";
        
        [DllImport("Kernel32.dll")]
        internal static extern bool Beep(System.UInt32 frequency, System.UInt32 duration);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {            
            //Only start if this is the only copy running
            if (ProcessChecker.IsOnlyProcess("HyperClick II"))
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                #region Show the splash screen and do initialization stuff
                SplashScreen splash = new SplashScreen();                
                splash.Show();         
                
                splash.Update();
                Thread.Sleep(250);

                // Settings.Upgrade copies values from the previous version's settings. The cleared
                // flag is only written by the Save further down, so declining the licence leaves
                // it set for the next start.
                if (Settings.Default.UpdateRequired)
                {
                    splash.StatusLabel.Text = "Migrating settings...";
                    splash.Update();
                    Thread.Sleep(250);

                    Settings.Default.Upgrade();
                    Settings.Default.UpdateRequired = false;
                }
                splash.StatusLabel.Text = "Loading...";
                splash.Update();
                Thread.Sleep(250);

                if (Settings.Default.FirstUse)
                {
                    splash.Hide();
                    EULADialog EULAform = new EULADialog();
                    if (EULAform.ShowDialog() != DialogResult.OK)
                    {
                        // Declining the licence exits before anything is loaded or saved, and
                        // FirstUse stays true.
                        return;
                    }
                    splash.Show();
                }
                #endregion

                Globals.CurrentIcon = Resources.HyperIcon;

                #region Load configuration and launch main window
                splash.StatusLabel.Text = "Starting HyperClick...";
                splash.Update();
                Thread.Sleep(500);
                splash.Close();

                LoadSets(); 
                frmMain = new MainDlg();
                // Rewrites the stored string from Globals.HyperSets as they stand once MainDlg is
                // built.
                SaveSets();
                frmMain.Show();
               
                // AutoMinimize is ignored on first use, so the window stays visible the first
                // time.
                if (!Settings.Default.FirstUse && Settings.Default.AutoMinimize)
                {
                    frmMain.Hide();
                }
                // The licence was accepted and the first window is up: later starts skip both.
                Settings.Default.FirstUse = false;
                Settings.Default.Save();
                #endregion
                
                #region Run the program until window closes, THEN finish up with whatever else needs doing
                
                // The context has no main form, so this returns only when that context's thread is
                // exited, not when a window closes.
                Application.Run(context);

                //Cleanup code here since all forms are closed
                Thread.Sleep(10);
                // Errors while hiding the tray icon are swallowed, so Unhook and the final
                // SaveSets still run.
                try
                {
                    if (frmMain.SystrayItem.Icon != null)
                    {
                        frmMain.SystrayItem.Visible = false;
                    }
                }
                catch (Exception)
                { }

                Hooks.Unhook();
                SaveSets();
                Application.ExitThread();
                #endregion
            }
        }


        /// <summary>
        /// Loads the keysets from settings.
        /// </summary>
        internal static void LoadSets()
        {
            Globals.HyperSets.Clear();
                        
            // RemoveEmptyEntries drops the empty piece before the leading divider that SaveSets
            // writes, and an empty setting yields no sets.
            List<string> sets = Settings.Default.HyperSets.Split(new string[]{SET_DIVIDER}, System.StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (string set in sets)
            {
                HyperSet hSet = HyperSet.DeSerialize(set);
                Globals.HyperSets.Add(hSet);
            }
        }

        /// <summary>
        /// Saves all keysets to settings
        /// </summary>
        internal static void SaveSets()
        {
            // Each set is prefixed with the divider. Sets A and B give divider+A+divider+B, which
            // LoadSets splits back into A and B; with no sets the result is an empty string.
            string keysets = "";
            foreach (HyperSet set in Globals.HyperSets)
            {
                keysets += SET_DIVIDER;
                keysets += set.Serialize();
            }

            Settings.Default.HyperSets = keysets;
            Settings.Default.Save();
        }
    }
}
