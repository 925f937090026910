/*
 * Starts the Windows Forms app with visual styles and runs FormMain's message loop until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace NankaiBakabon
{
  static class Program
  {
    /// <summary>
    /// アプリケーションのメイン エントリ ポイントです。
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new FormMain());
    }
  }
}
