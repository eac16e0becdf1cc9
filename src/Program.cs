namespace RESearch;
using System;
using System.Windows.Forms;

static class Program
{
  [STAThread]
  static void Main()
  {
    Application.EnableVisualStyles();
    Application.Run(new FrmRESearchMain());

  }// End of 'Main' method
}// End of 'Program' class
