namespace RESearch;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;

public class FrmRESearchMain : Form
{
  protected internal CancellationTokenSource ctsRootFldrForSearch;
  protected internal CancellationTokenSource ctsSelFileTimeFilt;
  protected internal CancellationTokenSource ctsSetDate0;
  protected internal CancellationTokenSource ctsSetDate1;
  protected internal CancellationTokenSource ctsSearchForIntFils;

  protected internal CancellationToken ctRootFldrForSearch;
  protected internal CancellationToken ctSelFileTimeFilt;
  protected internal CancellationToken ctSetDate0;
  protected internal CancellationToken ctSetDate1;
  protected internal CancellationToken ctSearchForIntFils;

  private protected string strProdRegLineInIni = string.Empty;

  private protected StreamWriter swSaveToCSVLogfile;

  private protected Thread? thLoad;

  public FrmRESearchMain()
  {
    #pragma warning disable CS8622
    InitializeComponent();
    #pragma warning restore CS8622

  }// End of Constructor


  private void FrmRESearchMain_Load(object sender, EventArgs e)
  {
    try
    {
      // Create a thread for the 'Worker' to wait within, while the window's own thread runs it
      // (posted, as Mono runs an 'Invoke' in place while the window loads).
      thLoad = new(() => { EndInvoke(BeginInvoke(new MethodInvoker(FunctionOnLoad))); })
      {
        Priority = ThreadPriority.Normal
      };
      //
      // Set the 'ApartmentState' property of a 'Thread'.
      thLoad.SetApartmentState(ApartmentState.MTA);
      //
      // Start thread.
      thLoad.Start();
    }
    catch (Exception ex)
    {
      _ = MessageBox.Show(ActiveForm, "Err: MN0x00 " + ex.Message.Trim(), "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error);
      Environment.ExitCode = 1;
      Application.Exit();
    }

  }// End of Form 'FrmRESearchMain_Load' method


  private void FunctionOnLoad()
  {
    try
    {
      ClsRESearchMain.blUIIsReady = false;
      ClsRESearchMain.blToUAccepted = false;
      const string strRootSubKeyBase = "Software";
      const string strRootSubKeyName = "BrateLix";
      RegistryKey rkRootBase = Registry.CurrentUser.OpenSubKey(strRootSubKeyBase, true);
      bool blFoundRootSubKeyName = false;
      foreach (string strRootSubKey in rkRootBase.GetSubKeyNames())
      {
        if (strRootSubKey.Trim().ToLower() == strRootSubKeyName.Trim().ToLower())
        {
          blFoundRootSubKeyName = true;
        }
      }
      if (blFoundRootSubKeyName is true)
      {
        try
        {
          RegistryKey rkSftwrHost = rkRootBase.OpenSubKey(strRootSubKeyName, true);
          string? strToUAccepted = Convert.ToString(rkSftwrHost.GetValue("RESearchToU"));
          if (strToUAccepted == "True")
          {
            ClsRESearchMain.blToUAccepted = true;
          }
          else
          {
            _ = new FrmToULic().ShowDialog(Form.ActiveForm);
            if (ClsRESearchMain.blToUAccepted is false)
            {
              // The 'EULA' was not accepted.
              Application.Exit();
            }
            else
            {
              rkSftwrHost.SetValue("RESearchToU", "True", RegistryValueKind.String);
              try
              {
                rkSftwrHost.Close();
                rkSftwrHost.Dispose();
                rkRootBase.Close();
                rkRootBase.Dispose();
              }
              catch (Exception)
              {
              }
            }
          }
          try
          {
            rkSftwrHost.Close();
            rkSftwrHost.Dispose();
          }
          catch (Exception)
          {
          }
        }
        catch (Exception ex)
        {
          _ = MessageBox.Show(Form.ActiveForm, "Ex. L0x03: " + ex.Message.Trim(), "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error);
          Environment.ExitCode = 4;
          Application.Exit();
        }
      }
      else
      {
        try
        {
          _ = new FrmToULic().ShowDialog(Form.ActiveForm);
          // Test whether the 'EULA' was accepted.
          if (ClsRESearchMain.blToUAccepted is false)
          {
            _ = MessageBox.Show(Form.ActiveForm, "You must read and agree to the" + Environment.NewLine + "'End-user Terms of Use and Licensing Agreement (EULA)'" + Environment.NewLine + "before using this application.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Application.Exit();
          }
          else
          {
            RegistryKey rkSftwrHost = rkRootBase.CreateSubKey(strRootSubKeyName, true);
            rkSftwrHost.SetValue("RESearchToU", "True", RegistryValueKind.String);
            try
            {
              rkSftwrHost.Close();
              rkSftwrHost.Dispose();
              rkRootBase.Close();
              rkRootBase.Dispose();
            }
            catch
            {
            }
          }
        }
        catch (Exception)
        {
          _ = MessageBox.Show(Form.ActiveForm, "Ex. L0x01: A fatal application load error occurred.", "RESearchToU", MessageBoxButtons.OK, MessageBoxIcon.Error);
          Environment.ExitCode = 2;
          Application.Exit();
        }
      }
    }
    catch (Exception)
    {
      _ = MessageBox.Show(Form.ActiveForm, "Ex. L0x00: A fatal application load error occurred.", "RESearchToU", MessageBoxButtons.OK, MessageBoxIcon.Error);
      Environment.ExitCode = 1;
      Application.Exit();
    }

  }// End of 'FunctionOnLoad' method
  //
  // ------------------------------------------------------------------------------------

  private void FrmRESearchMain_Shown(object sender, EventArgs e)
  {
    try
    {
      // Create a thread for the 'Worker' to run within.
      Thread thAfterload = new(() => { FunctionOnShown(); })
      {
        Priority = ThreadPriority.Normal
      };
      //
      // Set the 'ApartmentState' property of a 'Thread'.
      thAfterload.SetApartmentState(ApartmentState.MTA);
      //
      // Start thread.
      thAfterload.Start();

    }
    catch (Exception ex)
    {
      _ = MessageBox.Show(ActiveForm, "Err: MN0x02 " + ex.Message.Trim(), "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error);
      Environment.ExitCode = 5;
      Application.Exit();
    }

  }// End of Form 'FrmRESearchMain_Shown' method


  private void FunctionOnShown()
  {
    try
    {
      // Wait for 'FunctionOnLoad' to settle the 'EULA' before the 'Status' is set.
      thLoad?.Join();
      // The window is set up on its own thread, unless the declined 'EULA' has closed it.
      if (ClsRESearchMain.blToUAccepted is true)
      {
        Invoke(new MethodInvoker(delegate
        {
          using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
          {
            WindowsPrincipal principal = new(identity);
            if (principal.IsInRole(WindowsBuiltInRole.Administrator) is false)
            {
              label5.Text = "Unprivileged";
            }
            else
            {
              label5.Text = "Administrator";
            }
            try
            {
              identity.Dispose();
            }
            catch
            {
              // Best effort
            }
          }// End of using statement
          try
          {
            // Release
            ClsRESearchMain.blUIIsReady = true;

            DateTime dtm180daysago = DateTime.Now.AddDays(-180);
            dateTimePicker1.MinDate = dtm180daysago;
            dateTimePicker1.MaxDate = DateTime.Today;
            dateTimePicker1.Value = DateTime.Today;
            dateTimePicker2.MinDate = dtm180daysago;
            dateTimePicker2.MaxDate = DateTime.Today;
            dateTimePicker2.Value = DateTime.Today;
            ClsRESearchMain.dtmStartingDate = dateTimePicker1.Value;
            ClsRESearchMain.dtmEndingDate = dateTimePicker2.Value;
          }
          catch (Exception ex)
          {
            _ = MessageBox.Show(ActiveForm, "Err: MN0x02 " + ex.Message.Trim(), "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Environment.ExitCode = 4;
            Application.Exit();
          }
          try
          {
            dataGridView1.Columns[0].ValueType = typeof(string);
            dataGridView1.Columns[1].ValueType = typeof(string);
            dataGridView1.Columns[2].ValueType = typeof(string);
            dataGridView1.Columns[3].ValueType = typeof(string);
            dataGridView1.Columns[4].ValueType = typeof(string);
            dataGridView1.Columns[5].ValueType = typeof(uint);
            dataGridView1.Columns[6].ValueType = typeof(string);
          }
          catch (Exception)
          {
          }
          if (ClsRESearchMain.blToUAccepted is true && ClsRESearchMain.blUIIsReady is true)
          {
            label1.Text = "Status: Ready";
          }
          else
          {
            ClsRESearchMain.blUIIsReady = false;
            label1.Text = "Status: Not ready";
          }
        }));
      }
    }
    catch (Exception)
    {
      _ = MessageBox.Show(ActiveForm, "Err: MN0x03" + Environment.NewLine + "Initialization of process security could not complete.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error);
      Environment.ExitCode = 5;
      Application.Exit();
    }

  }// End of 'FunctionOnShown' method
  //
  // ------------------------------------------------------------------------------------

  private async void button1_Click(object sender, EventArgs e)
  {
    try
    {
      // Test whether the 'EULA' was accepted.
      if (ClsRESearchMain.blToUAccepted is true)
      {
        if (ClsRESearchMain.blUIIsReady is true)
        {
          ctsRootFldrForSearch = new();
          ctRootFldrForSearch = ctsRootFldrForSearch.Token;
          await Task.Run(() => { Invoke(new MethodInvoker(SelRootFldrForSearch)); }, ctRootFldrForSearch);
          ClsRESearchMain.blUIIsReady = true;
          button1.Enabled = true;
          label1.Text = "Status: Ready";
        }
        else
        {
          _ = MessageBox.Show(ActiveForm, "The Application is almost done completing an internal operation or is performing a search operation. Please try again in a few seconds or stop the search before proceeding.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

      }// End of outer if statement
    }
    catch (Exception ex)
    {
      _ = MessageBox.Show(ActiveForm, ex.Message.Trim(), "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

  }// End of Form 'button1_Click' method


  private void SelRootFldrForSearch()
  {
    try
    {
      ClsRESearchMain.blUIIsReady = false;
      button1.Enabled = false;
      label1.Text = "Status: Working";
      try
      {
        // Reset.
        ClsRESearchMain.strRootFolderForSearch = null;

        FolderBrowserDialog fbd = new()
        {
#if !NETFRAMEWORK
          AutoUpgradeEnabled = true,
#endif
          Description = "Select the root folder for your search",
          RootFolder = Environment.SpecialFolder.UserProfile,
          ShowNewFolderButton = false,
#if !NETFRAMEWORK
          UseDescriptionForTitle = true
#endif
        };
        DialogResult drFbd = fbd.ShowDialog(ActiveForm);
        if (drFbd is DialogResult.OK)
        {
          if (fbd.SelectedPath != null)
          {
            if (fbd.SelectedPath.Trim().Length > 0)
            {
              ClsRESearchMain.strRootFolderForSearch = fbd.SelectedPath.Trim();
              textBox1.Text = ClsRESearchMain.strRootFolderForSearch;
            }
            else
            {
              // Reset
              ClsRESearchMain.strRootFolderForSearch = null;
              textBox1.Text = string.Empty;
            }
          }
        }
        else if (drFbd is DialogResult.Cancel)
        {
          // Reset
          ClsRESearchMain.strRootFolderForSearch = null;
          textBox1.Text = string.Empty;
        }
      }
      catch (Exception ex)
      {
        _ = MessageBox.Show(ActiveForm, "Filesystem access resulted in an unrecoverable error:" + Environment.NewLine + ex.Message.Trim(), "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error);
        Environment.ExitCode = 4;
        Application.Exit();
      }
    }
    catch (Exception)
    {
    }

  }// End of 'SelRootFldrForSearch' method
  //
  // ------------------------------------------------------------------------------------

  private async void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
  {
    try
    {
      // Test whether the 'EULA' was accepted.
      if (ClsRESearchMain.blToUAccepted is true)
      {
        if (ClsRESearchMain.blUIIsReady is true)
        {
          ctsSelFileTimeFilt = new();
          ctSelFileTimeFilt = ctsSelFileTimeFilt.Token;
          await Task.Run(() => { Invoke(new MethodInvoker(SelFileTimeFilt)); }, ctSelFileTimeFilt);
          ClsRESearchMain.blUIIsReady = true;
          comboBox1.Enabled = true;
          label1.Text = "Status: Ready";
        }
        else
        {
          _ = MessageBox.Show(ActiveForm, "The Application is almost done completing an internal operation or is performing a search operation. Please try again in a few seconds or stop the search before proceeding.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

      }// End of outer if statement
    }
    catch (Exception ex)
    {
      _ = MessageBox.Show(ActiveForm, ex.Message.Trim(), "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

  }// End of Form 'comboBox1_SelectedIndexChanged' method


  private void SelFileTimeFilt()
  {
    try
    {
      ClsRESearchMain.blUIIsReady = false;
      comboBox1.Enabled = false;
      label1.Text = "Status: Working";
      switch (comboBox1.SelectedIndex)
      {
        case 0:
          ClsRESearchMain.strFilTimFilt = "Created";
          dataGridView1.Columns[0].Width = 115;
          dataGridView1.Columns[0].HeaderText = "Time created";
          break;
        case 1:
          ClsRESearchMain.strFilTimFilt = "Modified";
          dataGridView1.Columns[0].Width = 115;
          dataGridView1.Columns[0].HeaderText = "Time modified";
          break;
        default:
          break;
      }
    }
    catch (Exception)
    {
      ClsRESearchMain.strFilTimFilt = string.Empty;
    }

  }// End of Form 'SelFileTimeFilt' method
  //
  // ------------------------------------------------------------------------------------

  private async void dateTimePicker1_ValueChanged(object sender, EventArgs e)
  {
    try
    {
      // Test whether the 'EULA' was accepted.
      if (ClsRESearchMain.blToUAccepted is true)
      {
        if (ClsRESearchMain.blUIIsReady is true)
        {
          ctsSetDate0 = new();
          ctSetDate0 = ctsSetDate0.Token;
          await Task.Run(() => { Invoke(new MethodInvoker(SetDate0)); }, ctSetDate0);
          ClsRESearchMain.blUIIsReady = true;
          dateTimePicker1.Enabled = true;
          label1.Text = "Status: Ready";
        }
        else
        {
          _ = MessageBox.Show(ActiveForm, "The Application is almost done completing an internal operation or is performing a search operation. Please try again in a few seconds or stop the search before proceeding.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

      }// End of outer if statement
    }
    catch (Exception ex)
    {
      _ = MessageBox.Show(ActiveForm, ex.Message.Trim(), "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

  }// End of Form 'dateTimePicker1_ValueChanged' method


  private void SetDate0()
  {
    try
    {
      dateTimePicker1.Enabled = false;
      label1.Text = "Status: Working";
      try
      {
        ClsRESearchMain.dtmStartingDate = dateTimePicker1.Value;
      }
      catch (Exception)
      {
        ClsRESearchMain.dtmStartingDate = null;
      }
    }
    catch (Exception)
    {
      ClsRESearchMain.dtmStartingDate = null;
    }

  }// End of Form 'SetDate0' method
  //
  // ------------------------------------------------------------------------------------

  private async void dateTimePicker2_ValueChanged(object sender, EventArgs e)
  {
    try
    {
      // Test whether the 'EULA' was accepted.
      if (ClsRESearchMain.blToUAccepted is true)
      {
        if (ClsRESearchMain.blUIIsReady is true)
        {
          ctsSetDate1 = new();
          ctSetDate1 = ctsSetDate1.Token;
          await Task.Run(() => { Invoke(new MethodInvoker(SetDate1)); }, ctSetDate1);
          ClsRESearchMain.blUIIsReady = true;
          dateTimePicker2.Enabled = true;
          label1.Text = "Status: Ready";
        }
        else
        {
          _ = MessageBox.Show(ActiveForm, "The Application is almost done completing an internal operation or is performing a search operation. Please try again in a few seconds or stop the search before proceeding.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

      }// End of outer if statement
    }
    catch (Exception ex)
    {
      _ = MessageBox.Show(ActiveForm, ex.Message.Trim(), "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

  }// End of Form 'dateTimePicker2_ValueChanged' method


  private void SetDate1()
  {
    try
    {
      dateTimePicker2.Enabled = false;
      label1.Text = "Status: Working";
      try
      {
        ClsRESearchMain.dtmEndingDate = dateTimePicker2.Value;
      }
      catch (Exception)
      {
        ClsRESearchMain.dtmEndingDate = null;
      }
    }
    catch (Exception)
    {
      ClsRESearchMain.dtmEndingDate = null;
    }

  }// End of Form 'SetDate1' method
  //
  // ------------------------------------------------------------------------------------

  private async void button3_Click(object sender, EventArgs e)
  {
    try
    {
      // Test whether the 'EULA' was accepted.
      if (ClsRESearchMain.blToUAccepted is true)
      {
        if (ClsRESearchMain.blUIIsReady is true)
        {
          ctsSearchForIntFils = new();
          ctSearchForIntFils = ctsSearchForIntFils.Token;
          await Task.Run(() => { SearchForIntFiles(); }, ctSearchForIntFils);
          ClsRESearchMain.blUIIsReady = true;
          button3.Enabled = true;
          button4.Enabled = false;
          label1.Text = "Status: Ready";
          try
          {
            if (ClsRESearchMain.blSearchForIntFilesInptValid is true)
            {
              if (ctsSearchForIntFils.IsCancellationRequested is false)
              {
                _ = MessageBox.Show(ActiveForm, "The search completed with (" + dataGridView1.Rows.Count.ToString("N0") + ") files found matching the search filter.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Information);
              }
              else
              {
                _ = MessageBox.Show(ActiveForm, "The search was stopped with (" + dataGridView1.Rows.Count.ToString("N0") + ") files found matching the search filter.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Information);
              }
            }
          }
          catch (Exception)
          {
            _ = MessageBox.Show(ActiveForm, "The search completed.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }
        else
        {
          _ = MessageBox.Show(ActiveForm, "The Application is almost done completing an internal operation or is performing a search operation. Please try again in a few seconds or stop the search before proceeding.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

      }// End of outer if statement
    }
    catch (Exception ex)
    {
      _ = MessageBox.Show(ActiveForm, ex.Message.Trim(), "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

  }// End of Form 'button3_Click' method


  private void SearchForIntFiles()
  {
    DateTime dtmFilFiltTime;
    string strFileFullPath;
    long int64FileSizeB;
    ClsRESearchMain.blUIIsReady = false;
    try
    {
      Invoke(new MethodInvoker(delegate
      {
        button3.Enabled = false;
        button4.Enabled = true;
        textBox3.Clear();
        textBox3.BackColor = Color.WhiteSmoke;
        label1.Text = "Status: Working";
      }));
    }
    catch (Exception)
    {
      return;
    }
    ClsRESearchMain.blSearchForIntFilesInptValid = false;

    try
    {
      if (ClsRESearchMain.strRootFolderForSearch == null)
      {
        Invoke(new MethodInvoker(delegate { _ = MessageBox.Show(ActiveForm, "A root folder for the search was not supplied.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
        return;
      }
    }
    catch (Exception)
    {
      Invoke(new MethodInvoker(delegate { _ = MessageBox.Show(ActiveForm, "An error was encountered identifying the root folder for the search.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
      return;
    }

    try
    {
      if (ClsRESearchMain.strFilTimFilt == string.Empty)
      {
        Invoke(new MethodInvoker(delegate { _ = MessageBox.Show(ActiveForm, "A file time filter must be selected.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
        return;
      }
    }
    catch (Exception)
    {
      Invoke(new MethodInvoker(delegate { _ = MessageBox.Show(ActiveForm, "An error was encountered identifying the file time filter.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
      return;
    }

    try
    {
      if (ClsRESearchMain.dtmStartingDate.HasValue is false || ClsRESearchMain.dtmEndingDate.HasValue is false)
      {
        Invoke(new MethodInvoker(delegate { _ = MessageBox.Show(ActiveForm, "An error was encountered setting the file time filter's 'start' and 'end' date span.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
        return;
      }
      else
      {
        TimeSpan tsDateTimeDif = ClsRESearchMain.dtmEndingDate.Value.Subtract(ClsRESearchMain.dtmStartingDate.Value);
        if (tsDateTimeDif.TotalHours < 0)
        {
          Invoke(new MethodInvoker(delegate { _ = MessageBox.Show(ActiveForm, "The 'start' date selected can not be later than the 'end' date selected.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
          return;
        }
      }
    }
    catch (Exception)
    {
      Invoke(new MethodInvoker(delegate { _ = MessageBox.Show(ActiveForm, "An error was encountered setting the file time filter's 'start' and 'end' date span.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
      return;
    }

    try
    {
      try
      {
        Invoke(new MethodInvoker(delegate { dataGridView1.Rows.Clear(); }));
      }
      catch (Exception)
      {
      }
      switch (checkBox1.CheckState)
      {
        case CheckState.Unchecked:
          ClsRESearchMain.blSearchForIntFilesInptValid = true;
          if (ctSearchForIntFils.IsCancellationRequested is false)
          {
            Invoke(new MethodInvoker(delegate { textBox2.Text = "Searching folder → " + ClsRESearchMain.strRootFolderForSearch; }));
            try// to get the 'System' filesystem files
            {
              string[] strSystmFiles = Directory.GetFiles(ClsRESearchMain.strRootFolderForSearch, "*.*", SearchOption.TopDirectoryOnly);
              if (strSystmFiles != null)
              {
                if (strSystmFiles.Length > 0)
                {
                  //
                  // Read 'System' files collection into a list.
                  List<string> ListSystmFiles = new(strSystmFiles);
                  if (ctSearchForIntFils.IsCancellationRequested is false)
                  {
                    FileInfo fi;
                    bool blIBaseAppIsMZ;

                    string strOrigFilename = "-----";
                    string strCompany = "-----";
                    string strVersion = "-----";
                    try// to 'For Each' string in 'System' files collection.
                    {
                      foreach (string strSystmFile in ListSystmFiles)
                      {
                        if (ctSearchForIntFils.IsCancellationRequested is false)
                        {
                          try
                          {
                            //
                            // Initialize
                            blIBaseAppIsMZ = false;
                            fi = new(strSystmFile);
                            //
                            // Get the filter time of the module file.
                            if (ClsRESearchMain.strFilTimFilt == "Created")
                            {
                              dtmFilFiltTime = fi.CreationTime;
                            }
                            else if (ClsRESearchMain.strFilTimFilt == "Modified")
                            {
                              dtmFilFiltTime = fi.LastWriteTime;
                            }
                            else
                            {
                              dtmFilFiltTime = fi.CreationTime;
                            }
                            //
                            // Get the size of the module file.
                            int64FileSizeB = fi.Length;

                            if (int64FileSizeB > 32L)
                            {
                              if (dtmFilFiltTime.Date.CompareTo(ClsRESearchMain.dtmStartingDate.Value.Date) >= 0)
                              {
                                if (dtmFilFiltTime.Date.CompareTo(ClsRESearchMain.dtmEndingDate.Value.Date) <= 0)
                                {
                                  try// to get various details from the qualified system '.exe' file.
                                  {
                                    if (ctSearchForIntFils.IsCancellationRequested is false)
                                    {
                                      strFileFullPath = fi.FullName.Trim();
                                      if (strFileFullPath.Length > 0)
                                      {
                                        using (FileStream fsInpFileStream = new(strFileFullPath, FileMode.Open, FileAccess.Read))
                                        {
                                          try
                                          {
                                            //
                                            // Test whether the module's 1st 2 bytes are '77' and '90'
                                            byte b0 = (byte)fsInpFileStream.ReadByte();
                                            byte b1 = (byte)fsInpFileStream.ReadByte();
                                            if (b0 == 77 && b1 == 90)//“MZ”
                                            {
                                              try
                                              {
                                                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(strFileFullPath);
                                                blIBaseAppIsMZ = true;
                                                try
                                                {
                                                  strOrigFilename = fvi.OriginalFilename.Trim();
                                                  if (string.IsNullOrWhiteSpace(strOrigFilename) is true)
                                                  {
                                                    strOrigFilename = "-----";
                                                  }
                                                }
                                                catch (Exception)
                                                {
                                                  strOrigFilename = "-----";
                                                }
                                                try
                                                {
                                                  strCompany = fvi.CompanyName.Trim();
                                                  if (string.IsNullOrWhiteSpace(strCompany) is true)
                                                  {
                                                    strCompany = "-----";
                                                  }
                                                }
                                                catch (Exception)
                                                {
                                                  strCompany = "-----";
                                                }
                                                try
                                                {
                                                  strVersion = fvi.FileVersion.Trim();
                                                  if (string.IsNullOrWhiteSpace(strVersion))
                                                  {
                                                    strVersion = "-----";
                                                  }
                                                }
                                                catch (Exception)
                                                {
                                                  strVersion = "-----";
                                                }
                                              }
                                              catch (Exception)
                                              {
                                                strOrigFilename = "-----";
                                                strCompany = "-----";
                                                strVersion = "-----";
                                              }
                                            }
                                          }
                                          catch (UnauthorizedAccessException)
                                          {
                                            continue;
                                          }
                                          catch (FileNotFoundException)
                                          {
                                            continue;
                                          }
                                          catch (DirectoryNotFoundException)
                                          {
                                            continue;
                                          }
                                          catch (Exception)
                                          {
                                            continue;
                                          }
                                        }// End of 'using' statement

                                        if (blIBaseAppIsMZ is true)
                                        {
                                          ClsGetFileSHA256 c_RetTheSelModSHA256Value = new(strFileFullPath);
                                          if (c_RetTheSelModSHA256Value.strFileSHA256 != null)
                                          {
                                            dataGridView1.Invoke(new MethodInvoker(delegate
                                            {
                                              dataGridView1.Rows.Add(dtmFilFiltTime.ToString("yyyy-MM-dd HH.mm.ss"), strFileFullPath, strOrigFilename, strCompany, strVersion, int64FileSizeB, c_RetTheSelModSHA256Value.strFileSHA256);
                                            }));
                                          }
                                          else
                                          {
                                            dataGridView1.Invoke(new MethodInvoker(delegate
                                            {
                                              dataGridView1.Rows.Add(dtmFilFiltTime.ToString("yyyy-MM-dd HH.mm.ss"), strFileFullPath, strOrigFilename, strCompany, strVersion, int64FileSizeB, "-----");
                                            }));
                                          }
                                        }
                                      }
                                    }
                                    else
                                    {
                                      // The search was canceled.
                                      return;
                                    }
                                  }
                                  catch (UnauthorizedAccessException)
                                  {
                                    continue;
                                  }
                                  catch (FileNotFoundException)
                                  {
                                    continue;
                                  }
                                  catch (DirectoryNotFoundException)
                                  {
                                    continue;
                                  }
                                  catch (Exception)
                                  {
                                    continue;
                                  }
                                }

                              }// End of outer 'if' statement
                            }// End of 'if' statement
                          }
                          catch (UnauthorizedAccessException)
                          {
                            continue;
                          }
                          catch (FileNotFoundException)
                          {
                            continue;
                          }
                          catch (DirectoryNotFoundException)
                          {
                            continue;
                          }
                          catch (Exception)
                          {
                            continue;
                          }
                        }
                        else
                        {
                          // The search was canceled.
                          return;
                        }
                      }// End of 'For Each' loop
                    }
                    catch (Exception)
                    {
                    }
                  }
                  else
                  {
                    // The search was canceled.
                    return;
                  }
                }
              }
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (FileNotFoundException)
            {
            }
            catch (DirectoryNotFoundException)
            {
            }
            catch (Exception)
            {
            }
          }// End of 'if' statement
          break;
        case CheckState.Checked:
          ClsRESearchMain.blSearchForIntFilesInptValid = true;
          if (ctSearchForIntFils.IsCancellationRequested is false)
          {
            Invoke(new MethodInvoker(delegate { textBox2.Text = "Searching folder → " + ClsRESearchMain.strRootFolderForSearch; }));
            //
            // Allocate space for the 'Stack' collection.
            Stack<string> SearchDetails;
            try
            {
              SearchDetails = new(40);
            }
            catch (Exception)
            {
              return;
            }
            try// to Search files within the root folder selected for the search.
            {
              //
              // 'Push' a string within the root folder onto the 'Stack' collection.
              SearchDetails.Push(ClsRESearchMain.strRootFolderForSearch);
              if (ctSearchForIntFils.IsCancellationRequested is false)
              {
                while (SearchDetails.Count > 0)
                {
                  //
                  // Pop a string from the 'Stack' collection as the 'Current subfolder'.
                  string poppedString = SearchDetails.Pop();
                  if (ctSearchForIntFils.IsCancellationRequested is false)
                  {
                    string[] poppedSubfolders;
                    try
                    {
                      Invoke(new MethodInvoker(delegate { textBox2.Text = "Searching folder → " + poppedString; }));
                      //
                      // Get list of popped subfolders.
                      poppedSubfolders = Directory.GetDirectories(poppedString);
                    }
                    catch (UnauthorizedAccessException)
                    {
                      continue;
                    }
                    catch (DirectoryNotFoundException)
                    {
                      continue;
                    }
                    catch (FileNotFoundException)
                    {
                      continue;
                    }
                    catch (Exception)
                    {
                      continue;
                    }
                    try// to get the current folder's files
                    {
                      string[] strSystmFiles = Directory.GetFiles(poppedString, "*.*", SearchOption.TopDirectoryOnly);
                      if (strSystmFiles != null)
                      {
                        if (strSystmFiles.Length > 0)
                        {
                          //
                          // Read 'System' files collection into a list.
                          List<string> ListSystmFiles = new(strSystmFiles);
                          if (ctSearchForIntFils.IsCancellationRequested is false)
                          {
                            FileInfo fi;
                            bool blIBaseAppIsMZ;

                            string strOrigFilename = "-----";
                            string strCompany = "-----";
                            string strVersion = "-----";
                            try// to 'For Each' string in 'System' files collection.
                            {
                              foreach (string strSystmFile in ListSystmFiles)
                              {
                                if (ctSearchForIntFils.IsCancellationRequested is false)
                                {
                                  try
                                  {
                                    //
                                    // Initialize
                                    blIBaseAppIsMZ = false;
                                    fi = new(strSystmFile);
                                    //
                                    // Get the filter time of the module file.
                                    if (ClsRESearchMain.strFilTimFilt == "Created")
                                    {
                                      dtmFilFiltTime = fi.CreationTime;
                                    }
                                    else if (ClsRESearchMain.strFilTimFilt == "Modified")
                                    {
                                      dtmFilFiltTime = fi.LastWriteTime;
                                    }
                                    else
                                    {
                                      dtmFilFiltTime = fi.CreationTime;
                                    }
                                    //
                                    // Get the size of the module file.
                                    int64FileSizeB = fi.Length;

                                    if (int64FileSizeB > 32L)
                                    {
                                      if (dtmFilFiltTime.Date.CompareTo(ClsRESearchMain.dtmStartingDate.Value.Date) >= 0)
                                      {
                                        if (dtmFilFiltTime.Date.CompareTo(ClsRESearchMain.dtmEndingDate.Value.Date) <= 0)
                                        {
                                          try// to get various details from the qualified system '.exe' file.
                                          {
                                            if (ctSearchForIntFils.IsCancellationRequested is false)
                                            {
                                              strFileFullPath = fi.FullName.Trim();
                                              if (strFileFullPath.Length > 0)
                                              {
                                                using (FileStream fsInpFileStream = new(strFileFullPath, FileMode.Open, FileAccess.Read))
                                                {
                                                  try
                                                  {
                                                    //
                                                    // Test whether the module's 1st 2 bytes are '77' and '90'
                                                    byte b0 = (byte)fsInpFileStream.ReadByte();
                                                    byte b1 = (byte)fsInpFileStream.ReadByte();
                                                    if (b0 == 77 && b1 == 90)//“MZ”
                                                    {
                                                      try
                                                      {
                                                        FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(strFileFullPath);
                                                        blIBaseAppIsMZ = true;
                                                        try
                                                        {
                                                          strOrigFilename = fvi.OriginalFilename.Trim();
                                                          if (string.IsNullOrWhiteSpace(strOrigFilename) is true)
                                                          {
                                                            strOrigFilename = "-----";
                                                          }
                                                        }
                                                        catch (Exception)
                                                        {
                                                          strOrigFilename = "-----";
                                                        }
                                                        try
                                                        {
                                                          strCompany = fvi.CompanyName.Trim();
                                                          if (string.IsNullOrWhiteSpace(strCompany) is true)
                                                          {
                                                            strCompany = "-----";
                                                          }
                                                        }
                                                        catch (Exception)
                                                        {
                                                          strCompany = "-----";
                                                        }
                                                        try
                                                        {
                                                          strVersion = fvi.FileVersion.Trim();
                                                          if (string.IsNullOrWhiteSpace(strVersion))
                                                          {
                                                            strVersion = "-----";
                                                          }
                                                        }
                                                        catch (Exception)
                                                        {
                                                          strVersion = "-----";
                                                        }
                                                      }
                                                      catch (Exception)
                                                      {
                                                        strOrigFilename = "-----";
                                                        strCompany = "-----";
                                                        strVersion = "-----";
                                                      }
                                                    }
                                                  }
                                                  catch (UnauthorizedAccessException)
                                                  {
                                                    continue;
                                                  }
                                                  catch (FileNotFoundException)
                                                  {
                                                    continue;
                                                  }
                                                  catch (DirectoryNotFoundException)
                                                  {
                                                    continue;
                                                  }
                                                  catch (Exception)
                                                  {
                                                    continue;
                                                  }
                                                }// End of 'using' statement

                                                if (blIBaseAppIsMZ is true)
                                                {
                                                  ClsGetFileSHA256 c_RetTheSelModSHA256Value = new(strFileFullPath);
                                                  if (c_RetTheSelModSHA256Value.strFileSHA256 != null)
                                                  {
                                                    dataGridView1.Invoke(new MethodInvoker(delegate
                                                    {
                                                      dataGridView1.Rows.Add(dtmFilFiltTime.ToString("yyyy-MM-dd HH.mm.ss"), strFileFullPath, strOrigFilename, strCompany, strVersion, int64FileSizeB, c_RetTheSelModSHA256Value.strFileSHA256);
                                                    }));
                                                  }
                                                  else
                                                  {
                                                    dataGridView1.Invoke(new MethodInvoker(delegate
                                                    {
                                                      dataGridView1.Rows.Add(dtmFilFiltTime.ToString("yyyy-MM-dd HH.mm.ss"), strFileFullPath, strOrigFilename, strCompany, strVersion, int64FileSizeB, "-----");
                                                    }));
                                                  }
                                                }
                                              }
                                            }
                                            else
                                            {
                                              // The search was canceled.
                                              return;
                                            }
                                          }
                                          catch (UnauthorizedAccessException)
                                          {
                                            continue;
                                          }
                                          catch (FileNotFoundException)
                                          {
                                            continue;
                                          }
                                          catch (DirectoryNotFoundException)
                                          {
                                            continue;
                                          }
                                          catch (Exception)
                                          {
                                            continue;
                                          }
                                        }

                                      }// End of outer 'if' statement
                                    }// End of 'if' statement
                                  }
                                  catch (UnauthorizedAccessException)
                                  {
                                    continue;
                                  }
                                  catch (FileNotFoundException)
                                  {
                                    continue;
                                  }
                                  catch (DirectoryNotFoundException)
                                  {
                                    continue;
                                  }
                                  catch (Exception)
                                  {
                                    continue;
                                  }
                                }
                                else
                                {
                                  // The search was canceled.
                                  return;
                                }
                              }// End of 'For Each' loop
                            }
                            catch (Exception)
                            {
                              continue;
                            }
                          }
                          else
                          {
                            // The search was canceled.
                            return;
                          }
                        }
                      }
                    }
                    catch (UnauthorizedAccessException)
                    {
                      continue;
                    }
                    catch (DirectoryNotFoundException)
                    {
                      continue;
                    }
                    catch (FileNotFoundException)
                    {
                      continue;
                    }
                    catch (Exception)
                    {
                      continue;
                    }
                    try
                    {
                      //
                      // 'Push' (store) all sub-directories found in the popped string onto the
                      // 'Stack' collection for further processing.
                      foreach (string subSearchDetails in poppedSubfolders)
                      {
                        SearchDetails.Push(subSearchDetails);
                      }
                    }
                    catch (Exception)
                    {
                      continue;
                    }
                  }
                  else
                  {
                    // The search was canceled.
                    return;
                  }
                }// End of 'while' loop
              }
              else
              {
                // The search was canceled.
                return;
              }
            }
            catch (Exception)
            {
            }
          }
          break;
        default:
          break;
      }
    }
    catch (Exception ex)
    {
      Invoke(new MethodInvoker(delegate { _ = MessageBox.Show(ActiveForm, ex.Message.Trim(), "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
    }

  }// End of Form 'SearchForIntFiles' method
  //
  // ------------------------------------------------------------------------------------

  private void button4_Click(object sender, EventArgs e)
  {
    try
    {
      // Test whether the 'EULA' was accepted.
      if (ClsRESearchMain.blToUAccepted is true)
      {
        if (ClsRESearchMain.blUIIsReady is false)
        {
          if (ctsSearchForIntFils.IsCancellationRequested is false)
          {
            //
            // Create a thread for the 'Thread' to run within.
            Thread thStop = new(() => { Invoke(new MethodInvoker(CancelingSearch)); })
            {
              Priority = ThreadPriority.Normal
            };
            //
            // Set the 'ApartmentState' property of a 'Thread'.
            thStop.SetApartmentState(ApartmentState.MTA);
            //
            // Start thread.
            thStop.Start();
          }
        }

      }// End of outer if statement
    }
    catch (Exception)
    {
    }

  }// End of Form 'button4_Click' method


  private void CancelingSearch()
  {
    try
    {
      button4.Enabled = false;
      label1.Text = "Status: Canceling";
      try
      {
        ctsSearchForIntFils.Cancel();
      }
      catch
      {
        // Best effort.
      }
    }
    catch (Exception)
    {
    }

  }// End of Form 'CancelingSearch' method
  //
  // ------------------------------------------------------------------------------------

  private void button2_Click(object sender, EventArgs e)
  {
    try
    {
      _ = new FrmAbout().ShowDialog(Form.ActiveForm);
    }
    catch (Exception)
    {
    }

  }// End of Form 'button2_Click' method

  private void saveAllSearchResultsToAcsvFileToolStripMenuItem_Click(object sender, EventArgs e)
  {
    try
    {
      // Test whether the 'EULA' was accepted.
      if (ClsRESearchMain.blToUAccepted is true)
      {
        if (ClsRESearchMain.blUIIsReady is true)
        {
          if (dataGridView1.Rows.Count > 0)
          {
            //
            // Create a thread for the 'Thread' to run within.
            Thread thExpCSV = new(() => { Invoke(new MethodInvoker(ExportAllOutputToCSV)); })
            {
              Priority = ThreadPriority.Normal
            };
            //
            // Set the 'ApartmentState' property of a 'Thread'.
            thExpCSV.SetApartmentState(ApartmentState.MTA);
            //
            // Start thread.
            thExpCSV.Start();
          }
          else
          {
            _ = MessageBox.Show(ActiveForm, "Nothing to save", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
        }

      }// End of outer if statement
    }
    catch
    {
    }

  }// End of Form 'saveAllSearchResultsToAcsvFileToolStripMenuItem_Click' method


  public void ExportAllOutputToCSV()
  {
    try
    {
      ClsRESearchMain.blUIIsReady = false;
      saveAllSearchResultsToAcsvFileToolStripMenuItem.Enabled = false;
      label1.Text = "Status: Working";
      try
      {
        SaveFileDialog sfd = new()
        {
          AddExtension = true,
          AutoUpgradeEnabled = true,
          DefaultExt = "csv",
          Filter = "CSV Files(*.csv)|*.csv",
          InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
          OverwritePrompt = true,
          ShowHelp = false,
          SupportMultiDottedExtensions = true,
          Title = "Save all search results to a .csv file"
        };
        sfd.ShowDialog(ActiveForm);
        ClsRESearchMain.strDGV1ExportCSVLogfile = sfd.FileName.Trim();
        if (ClsRESearchMain.strDGV1ExportCSVLogfile != null)
        {
          if (ClsRESearchMain.strDGV1ExportCSVLogfile.Length > 0)
          {
            try
            {
              swSaveToCSVLogfile = new StreamWriter(ClsRESearchMain.strDGV1ExportCSVLogfile, false);
              swSaveToCSVLogfile.WriteLine(Column1.HeaderText.Trim() + ",Module name,Original name,Company,Version,Size (bytes),SHA-256");
              swSaveToCSVLogfile.Flush();
              foreach (DataGridViewRow row in dataGridView1.Rows)
              {
                if (row.Cells.Count == 7)
                {
                  try
                  {
                    swSaveToCSVLogfile.WriteLine(row.Cells[0].Value.ToString().Replace(",", string.Empty) + "," + row.Cells[1].Value.ToString().Replace(",", "_") + "," + row.Cells[2].Value.ToString().Replace(",", "_") + "," + row.Cells[3].Value.ToString().Replace(",", "_") + "," + row.Cells[4].Value.ToString().Replace(",", "_") + "," + row.Cells[5].Value.ToString().Replace(",", string.Empty) + "," + row.Cells[6].Value.ToString().Replace(",", string.Empty));
                    swSaveToCSVLogfile.Flush();
                  }
                  catch
                  {
                    continue;
                  }
                }
              }// End of 'For Each' statement
              try
              {
                swSaveToCSVLogfile.Flush();
                swSaveToCSVLogfile.Close();
                swSaveToCSVLogfile.Dispose();
              }
              catch
              {
              }
              if (File.Exists(ClsRESearchMain.strDGV1ExportCSVLogfile) is true)
              {
                _ = MessageBox.Show(ActiveForm, ClsRESearchMain.strDGV1ExportCSVLogfile + " was written.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClsRESearchMain.strDGV1ExportCSVLogfile = null;
              }
              else
              {
                ClsRESearchMain.strDGV1ExportCSVLogfile = null;
                _ = MessageBox.Show(ActiveForm, "The .csv file could not be written.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              }
            }
            catch (Exception ex)
            {
              ClsRESearchMain.strDGV1ExportCSVLogfile = null;
              _ = MessageBox.Show(ActiveForm, ex.Message.Trim(), "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }
          else
          {
            ClsRESearchMain.strDGV1ExportCSVLogfile = null;
          }
        }
        else
        {
          ClsRESearchMain.strDGV1ExportCSVLogfile = null;
        }
      }
      catch
      {
        // Best effort
      }
      try
      {
        swSaveToCSVLogfile.Close();
        swSaveToCSVLogfile.Dispose();
      }
      catch
      {
      }
    }
    catch
    {
    }
    saveAllSearchResultsToAcsvFileToolStripMenuItem.Enabled = true;
    ClsRESearchMain.blUIIsReady = true;
    label1.Text = "Status: Ready";

  }// End of 'ExportAllOutputToCSV' method


  private void openTheSelectedModuleFilesFolderToolStripMenuItem_Click(object sender, EventArgs e)
  {
    try
    {
      // Test whether the 'EULA' was accepted.
      if (ClsRESearchMain.blToUAccepted is true)
      {
        if (ClsRESearchMain.blUIIsReady is true)
        {
          if (dataGridView1.SelectedCells.Count == 1)// A single cell was selected
          {
            ClsRESearchMain.blUIIsReady = false;
            if (dataGridView1.SelectedCells[0].Value.ToString().Trim().Length > 0)
            {
              try
              {
                //
                // Get the object path & name that was selected.
                int intSelRow = dataGridView1.SelectedCells[0].RowIndex;
                ClsRESearchMain.strSelModuleName = dataGridView1.Rows[intSelRow].Cells[1].Value.ToString().Trim();
                string strSelModulePath = ClsRESearchMain.strSelModuleName.Substring(0, ClsRESearchMain.strSelModuleName.LastIndexOf(Path.DirectorySeparatorChar));
                string strSelModuleSubPath = ClsRESearchMain.strSelModuleName[(ClsRESearchMain.strSelModuleName.LastIndexOf(Path.DirectorySeparatorChar)+1)..];
                try
                {
                  if (strSelModulePath.Length > 0)
                  {
                    label1.Text = "Status: Working";
                    OpenFileDialog ofd = new()
                    {
                      InitialDirectory = strSelModulePath,
                      Multiselect = false,
                      ShowHelp = false,
                      Title = "The folder containing (" + strSelModuleSubPath + ")"
                    };
                    try
                    {
                      ofd.ShowDialog(ActiveForm);
                    }
                    catch
                    {
                      _ = MessageBox.Show(ActiveForm, "The directory was not found.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    ofd.Dispose();// Release
                  }
                }
                catch
                {
                  _ = MessageBox.Show(ActiveForm, "The directory was not found.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
              }
              catch
              {
              }
            }
            else
            {
              _ = MessageBox.Show(ActiveForm, "The file name is not known. Unable to open the folder.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }
          else
          {
            _ = MessageBox.Show(ActiveForm, "A single file must be selected for this operation.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
        }

      }// End of outer if statement
    }
    catch
    {
      _ = MessageBox.Show(ActiveForm, "A single file must be selected for this operation.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
    try
    {
      ClsRESearchMain.blUIIsReady = true;
      label1.Text = "Status: Ready";
    }
    catch
    {
    }

  }// End of Form 'openTheSelectedModuleFilesFolderToolStripMenuItem_Click' method

  private void getTheSelectedModuleFilesOwnerToolStripMenuItem_Click(object sender, EventArgs e)
  {
    try
    {
      // Test whether the 'EULA' was accepted.
      if (ClsRESearchMain.blToUAccepted is true)
      {
        if (ClsRESearchMain.blUIIsReady is true)
        {
        //
        // Create a thread for the 'Thread' to run within.
        Thread thGetOwner = new(() => { Invoke(new MethodInvoker(GetAndRetFileOwner)); })
          {
            Priority = ThreadPriority.Normal
          };
          //
          // Set the 'ApartmentState' property of a 'Thread'.
          thGetOwner.SetApartmentState(ApartmentState.MTA);
          //
          // Start thread.
          thGetOwner.Start();
        }

      }// End of outer if statement
    }
    catch (Exception)
    {
    }

  }// End of Form 'getTheSelectedModuleFilesOwnerToolStripMenuItem_Click' method

    private void GetAndRetFileOwner()
  {
    try
    {
      //
      // Set 'Disabled' and change 'Status'.
      ClsRESearchMain.blUIIsReady = false;
      getTheSelectedModuleFilesOwnerToolStripMenuItem.Enabled = false;
      label1.Text = "Status: Working";
      //
      // Test whether a row was selected.
      if (dataGridView1.SelectedCells.Count is 1)
      {
        // A row was selected.
        if (dataGridView1.SelectedCells[0].Value.ToString().Trim().Length > 0)
        {
          try
          {
            //
            // Get the object path & name that was selected.
            int intSelRow = dataGridView1.SelectedCells[0].RowIndex;
            ClsRESearchMain.strSelModuleName = dataGridView1.Rows[intSelRow].Cells[1].Value.ToString().Trim();
            try
            {
              if (ClsRESearchMain.strSelModuleName.Length > 0)
                {
                  ClsGetFileOwner c_RetTheSelFileOwner = new(ClsRESearchMain.strSelModuleName);
                if (c_RetTheSelFileOwner.strSelFileOwner != null)
                {
                  textBox3.Text = c_RetTheSelFileOwner.strSelFileOwner;
                }
                else
                {
                  textBox3.Text = "Owner unknown";
                }
              }
            }
            catch
            {
              _ = MessageBox.Show(ActiveForm, "The file could not be accessed.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }
          catch
          {
          }
        }
      }
      else
      {
        _ = MessageBox.Show(ActiveForm, "A single file must be selected for this operation.", "RESearch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }
    catch (Exception)
    {
    }
    //
    // Release 'Enabled' and change 'Status'.
    getTheSelectedModuleFilesOwnerToolStripMenuItem.Enabled = true;
    ClsRESearchMain.blUIIsReady = true;
    label1.Text = "Status: Ready";

  }// End of Form 'GetAndRetFileOwner' method


  private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
  {
    try
    {
      // Test whether the 'EULA' was accepted.
      if (ClsRESearchMain.blToUAccepted is true)
      {
        if (ClsRESearchMain.blUIIsReady is true)
        {
        //
        // Create a thread for the 'Thread' to run within.
        Thread thRestOwnrTxtBox = new(() => { Invoke(new MethodInvoker(ResetOwnerTextBox)); })
          {
            Priority = ThreadPriority.Normal
          };
          //
          // Set the 'ApartmentState' property of a 'Thread'.
          thRestOwnrTxtBox.SetApartmentState(ApartmentState.MTA);
          //
          // Start thread.
          thRestOwnrTxtBox.Start();
        }

      }// End of outer if statement
    }
    catch (Exception)
    {
    }

  }// End of Form 'dataGridView1_CellContentClick' method


  private void ResetOwnerTextBox()
  {
    try
    {
      ClsRESearchMain.blUIIsReady = false;
      textBox3.Clear();
    }
    catch (Exception)
    {
    }
    ClsRESearchMain.blUIIsReady = true;

  }// End of 'ResetOwnerTextBox' method

  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    components = new System.ComponentModel.Container();
    DataGridViewCellStyle dataGridViewCellStyle1 = new();
    DataGridViewCellStyle dataGridViewCellStyle2 = new();
    DataGridViewCellStyle dataGridViewCellStyle3 = new();
    System.ComponentModel.ComponentResourceManager resources = new(typeof(FrmRESearchMain));
    toolTip1 = new ToolTip(components);
    button1 = new Button();
    button2 = new Button();
    dateTimePicker1 = new DateTimePicker();
    dateTimePicker2 = new DateTimePicker();
    button3 = new Button();
    button4 = new Button();
    textBox3 = new TextBox();
    textBox1 = new TextBox();
    checkBox1 = new CheckBox();
    label1 = new Label();
    label2 = new Label();
    comboBox1 = new ComboBox();
    label3 = new Label();
    label4 = new Label();
    label5 = new Label();
    textBox2 = new TextBox();
    panel1 = new Panel();
    dataGridView1 = new ClsDGVCust00();
    contextMenuStrip1 = new ContextMenuStrip(components);
    saveAllSearchResultsToAcsvFileToolStripMenuItem = new ToolStripMenuItem();
    openTheSelectedModuleFilesFolderToolStripMenuItem = new ToolStripMenuItem();
    getTheSelectedModuleFilesOwnerToolStripMenuItem = new ToolStripMenuItem();
    splitter1 = new Splitter();
    Column1 = new DataGridViewTextBoxColumn();
    Column2 = new DataGridViewTextBoxColumn();
    Column3 = new DataGridViewTextBoxColumn();
    Column4 = new DataGridViewTextBoxColumn();
    Column5 = new DataGridViewTextBoxColumn();
    Column6 = new DataGridViewTextBoxColumn();
    Column7 = new DataGridViewTextBoxColumn();
    panel1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
    contextMenuStrip1.SuspendLayout();
    SuspendLayout();
    //
    // toolTip1
    toolTip1.ForeColor = Color.Black;
    //
    // button1
    button1.BackgroundImage = Properties.Resources.ImgButOpnFldr;
    button1.BackgroundImageLayout = ImageLayout.Center;
    button1.FlatStyle = FlatStyle.Popup;
    button1.Location = new Point(8, 8);
    button1.Name = "button1";
    button1.Size = new Size(21, 21);
    button1.TabIndex = 0;
    toolTip1.SetToolTip(button1, "Select the root folder to search");
    button1.UseVisualStyleBackColor = true;
    button1.Click += new EventHandler(button1_Click);
    //
    // button2
    button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    button2.BackgroundImage = Properties.Resources.imgAboutActivate01;
    button2.BackgroundImageLayout = ImageLayout.Center;
    button2.FlatStyle = FlatStyle.Popup;
    button2.Location = new Point(803, 8);
    button2.Name = "button2";
    button2.Size = new Size(21, 21);
    button2.TabIndex = 4;
    toolTip1.SetToolTip(button2, "About");
    button2.UseVisualStyleBackColor = true;
    button2.Click += new EventHandler(button2_Click);
    //
    // dateTimePicker1
    dateTimePicker1.CalendarForeColor = Color.Black;
    dateTimePicker1.CalendarMonthBackground = Color.WhiteSmoke;
    dateTimePicker1.CustomFormat = "yyyy-MMM-dd";
    dateTimePicker1.Format = DateTimePickerFormat.Custom;
    dateTimePicker1.Location = new Point(311, 35);
    dateTimePicker1.Name = "dateTimePicker1";
    dateTimePicker1.Size = new Size(117, 23);
    dateTimePicker1.TabIndex = 8;
    toolTip1.SetToolTip(dateTimePicker1, "Inclusive start date");
    dateTimePicker1.ValueChanged += new EventHandler(dateTimePicker1_ValueChanged);
    //
    // dateTimePicker2
    dateTimePicker2.CalendarForeColor = Color.Black;
    dateTimePicker2.CalendarMonthBackground = Color.WhiteSmoke;
    dateTimePicker2.CustomFormat = "yyyy-MMM-dd";
    dateTimePicker2.Format = DateTimePickerFormat.Custom;
    dateTimePicker2.Location = new Point(490, 35);
    dateTimePicker2.Name = "dateTimePicker2";
    dateTimePicker2.Size = new Size(117, 23);
    dateTimePicker2.TabIndex = 10;
    toolTip1.SetToolTip(dateTimePicker2, "Inclusive end date");
    dateTimePicker2.ValueChanged += new EventHandler(dateTimePicker2_ValueChanged);
    //
    // button3
    button3.BackColor = Color.SeaGreen;
    button3.Location = new Point(613, 37);
    button3.Name = "button3";
    button3.Size = new Size(21, 21);
    button3.TabIndex = 11;
    toolTip1.SetToolTip(button3, "Start searching");
    button3.UseVisualStyleBackColor = false;
    button3.Click += new EventHandler(button3_Click);
    //
    // button4
    button4.BackColor = Color.DarkRed;
    button4.Enabled = false;
    button4.ForeColor = Color.Black;
    button4.Location = new Point(640, 37);
    button4.Name = "button4";
    button4.Size = new Size(21, 21);
    button4.TabIndex = 12;
    toolTip1.SetToolTip(button4, "Stop searching");
    button4.UseVisualStyleBackColor = false;
    button4.Click += new EventHandler(button4_Click);
    //
    // textBox3
    textBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    textBox3.BackColor = Color.WhiteSmoke;
    textBox3.BorderStyle = BorderStyle.FixedSingle;
    textBox3.ForeColor = Color.Black;
    textBox3.Location = new Point(675, 64);
    textBox3.Name = "textBox3";
    textBox3.ReadOnly = true;
    textBox3.Size = new Size(149, 23);
    textBox3.TabIndex = 15;
    toolTip1.SetToolTip(textBox3, "Module file owner");
    textBox3.WordWrap = false;
    //
    // textBox1
    textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
    textBox1.BackColor = Color.WhiteSmoke;
    textBox1.BorderStyle = BorderStyle.FixedSingle;
    textBox1.ForeColor = Color.Black;
    textBox1.Location = new Point(35, 6);
    textBox1.Name = "textBox1";
    textBox1.ReadOnly = true;
    textBox1.Size = new Size(505, 23);
    textBox1.TabIndex = 1;
    textBox1.WordWrap = false;
    //
    // checkBox1
    checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    checkBox1.AutoSize = true;
    checkBox1.Location = new Point(546, 10);
    checkBox1.Name = "checkBox1";
    checkBox1.Size = new Size(123, 19);
    checkBox1.TabIndex = 2;
    checkBox1.Text = "Include subfolders";
    checkBox1.UseVisualStyleBackColor = true;
    //
    // label1
    label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    label1.AutoSize = true;
    label1.BackColor = Color.WhiteSmoke;
    label1.BorderStyle = BorderStyle.FixedSingle;
    label1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
    label1.ForeColor = Color.MidnightBlue;
    label1.Location = new Point(675, 11);
    label1.Name = "label1";
    label1.Size = new Size(107, 17);
    label1.TabIndex = 3;
    label1.Text = "Status: Initializing";
    label1.TextAlign = ContentAlignment.MiddleLeft;
    //
    // label2
    label2.AutoSize = true;
    label2.Location = new Point(8, 38);
    label2.Name = "label2";
    label2.Size = new Size(158, 15);
    label2.TabIndex = 5;
    label2.Text = "Find executable module files";
    label2.TextAlign = ContentAlignment.MiddleLeft;
    //
    // comboBox1
    comboBox1.BackColor = Color.WhiteSmoke;
    comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
    comboBox1.ForeColor = Color.Black;
    comboBox1.FormattingEnabled = true;
    comboBox1.Items.AddRange(new object[] { "created", "modified" });
    comboBox1.Location = new Point(172, 35);
    comboBox1.Name = "comboBox1";
    comboBox1.Size = new Size(94, 23);
    comboBox1.TabIndex = 6;
    comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
    //
    // label3
    label3.AutoSize = true;
    label3.Location = new Point(272, 38);
    label3.Name = "label3";
    label3.Size = new Size(33, 15);
    label3.TabIndex = 7;
    label3.Text = "from";
    label3.TextAlign = ContentAlignment.MiddleLeft;
    //
    // label4
    label4.AutoSize = true;
    label4.Location = new Point(434, 38);
    label4.Name = "label4";
    label4.Size = new Size(50, 15);
    label4.TabIndex = 9;
    label4.Text = "through";
    label4.TextAlign = ContentAlignment.MiddleLeft;
    //
    // label5
    label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    label5.AutoSize = true;
    label5.BackColor = Color.WhiteSmoke;
    label5.BorderStyle = BorderStyle.FixedSingle;
    label5.Location = new Point(675, 38);
    label5.Name = "label5";
    label5.Size = new Size(76, 17);
    label5.TabIndex = 13;
    label5.Text = "Unprivileged";
    label5.TextAlign = ContentAlignment.MiddleLeft;
    //
    // textBox2
    textBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
    textBox2.BackColor = Color.WhiteSmoke;
    textBox2.BorderStyle = BorderStyle.FixedSingle;
    textBox2.ForeColor = Color.Black;
    textBox2.Location = new Point(8, 64);
    textBox2.Name = "textBox2";
    textBox2.ReadOnly = true;
    textBox2.Size = new Size(661, 23);
    textBox2.TabIndex = 14;
    textBox2.Text = "Searching folder →";
    textBox2.WordWrap = false;
    //
    // panel1
    panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
    panel1.Controls.Add(dataGridView1);
    panel1.Location = new Point(8, 93);
    panel1.Name = "panel1";
    panel1.Size = new Size(816, 357);
    panel1.TabIndex = 16;
    //
    // dataGridView1
    dataGridView1.AllowUserToAddRows = false;
    dataGridView1.AllowUserToDeleteRows = false;
    dataGridView1.AllowUserToResizeRows = false;
    dataGridView1.BackgroundColor = Color.WhiteSmoke;
    dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
    dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle1.BackColor = Color.Gainsboro;
    dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
    dataGridViewCellStyle1.ForeColor = Color.Black;
    dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
    dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
    dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
    dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
    dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    dataGridView1.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6, Column7 });
    dataGridView1.ContextMenuStrip = contextMenuStrip1;
    dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle2.BackColor = Color.WhiteSmoke;
    dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
    dataGridViewCellStyle2.ForeColor = Color.Black;
    dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
    dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
    dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
    dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
    dataGridView1.Dock = DockStyle.Fill;
    dataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
    dataGridView1.EnableHeadersVisualStyles = false;
    dataGridView1.Location = new Point(0, 0);
    dataGridView1.Name = "dataGridView1";
    dataGridView1.ReadOnly = true;
    dataGridView1.RowHeadersVisible = false;
    dataGridView1.RowTemplate.Height = 25;
    dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
    dataGridView1.Size = new Size(816, 357);
    dataGridView1.TabIndex = 0;
    dataGridView1.CellContentClick += new DataGridViewCellEventHandler(dataGridView1_CellContentClick);
    //
    // contextMenuStrip1
    contextMenuStrip1.Items.AddRange(new ToolStripItem[] { saveAllSearchResultsToAcsvFileToolStripMenuItem, openTheSelectedModuleFilesFolderToolStripMenuItem, getTheSelectedModuleFilesOwnerToolStripMenuItem });
    contextMenuStrip1.Name = "contextMenuStrip1";
    contextMenuStrip1.Size = new Size(275, 70);
    //
    // saveAllSearchResultsToAcsvFileToolStripMenuItem
    saveAllSearchResultsToAcsvFileToolStripMenuItem.Image = Properties.Resources.ImgExpToCSV;
    saveAllSearchResultsToAcsvFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
    saveAllSearchResultsToAcsvFileToolStripMenuItem.Name = "saveAllSearchResultsToAcsvFileToolStripMenuItem";
    saveAllSearchResultsToAcsvFileToolStripMenuItem.Size = new Size(274, 22);
    saveAllSearchResultsToAcsvFileToolStripMenuItem.Text = "Save all search results to a .csv file";
    saveAllSearchResultsToAcsvFileToolStripMenuItem.TextAlign = ContentAlignment.MiddleLeft;
    saveAllSearchResultsToAcsvFileToolStripMenuItem.Click += new EventHandler(saveAllSearchResultsToAcsvFileToolStripMenuItem_Click);
    //
    // openTheSelectedModuleFilesFolderToolStripMenuItem
    openTheSelectedModuleFilesFolderToolStripMenuItem.Image = Properties.Resources.imgGetSavFil;
    openTheSelectedModuleFilesFolderToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
    openTheSelectedModuleFilesFolderToolStripMenuItem.Name = "openTheSelectedModuleFilesFolderToolStripMenuItem";
    openTheSelectedModuleFilesFolderToolStripMenuItem.Size = new Size(274, 22);
    openTheSelectedModuleFilesFolderToolStripMenuItem.Text = "Open the selected module file's folder";
    openTheSelectedModuleFilesFolderToolStripMenuItem.TextAlign = ContentAlignment.MiddleLeft;
    openTheSelectedModuleFilesFolderToolStripMenuItem.Click += new EventHandler(openTheSelectedModuleFilesFolderToolStripMenuItem_Click);
    //
    // getTheSelectedModuleFilesOwnerToolStripMenuItem
    getTheSelectedModuleFilesOwnerToolStripMenuItem.Image = Properties.Resources.imgGetOwner;
    getTheSelectedModuleFilesOwnerToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
    getTheSelectedModuleFilesOwnerToolStripMenuItem.Name = "getTheSelectedModuleFilesOwnerToolStripMenuItem";
    getTheSelectedModuleFilesOwnerToolStripMenuItem.Size = new Size(274, 22);
    getTheSelectedModuleFilesOwnerToolStripMenuItem.Text = "Get the selected module file's owner";
    getTheSelectedModuleFilesOwnerToolStripMenuItem.TextAlign = ContentAlignment.MiddleLeft;
    getTheSelectedModuleFilesOwnerToolStripMenuItem.Click += new EventHandler(getTheSelectedModuleFilesOwnerToolStripMenuItem_Click);
    //
    // splitter1
    splitter1.Location = new Point(0, 0);
    splitter1.Name = "splitter1";
    splitter1.Size = new Size(3, 461);
    splitter1.TabIndex = 17;
    splitter1.TabStop = false;
    //
    // Column1
    Column1.HeaderText = "Time (filter)";
    Column1.MinimumWidth = 10;
    Column1.Name = "Column1";
    Column1.ReadOnly = true;
    Column1.Width = 115;
    //
    // Column2
    Column2.HeaderText = "Module name";
    Column2.MinimumWidth = 10;
    Column2.Name = "Column2";
    Column2.ReadOnly = true;
    Column2.Width = 152;
    //
    // Column3
    Column3.HeaderText = "Original name";
    Column3.MinimumWidth = 10;
    Column3.Name = "Column3";
    Column3.ReadOnly = true;
    Column3.Width = 152;
    //
    // Column4
    Column4.HeaderText = "Company";
    Column4.MinimumWidth = 10;
    Column4.Name = "Column4";
    Column4.ReadOnly = true;
    Column4.Width = 98;
    //
    // Column5
    Column5.HeaderText = "Version";
    Column5.MinimumWidth = 10;
    Column5.Name = "Column5";
    Column5.ReadOnly = true;
    Column5.Width = 98;
    //
    // Column6
    dataGridViewCellStyle3.Format = "N0";
    dataGridViewCellStyle3.NullValue = null;
    Column6.DefaultCellStyle = dataGridViewCellStyle3;
    Column6.HeaderText = "Size (bytes)";
    Column6.MinimumWidth = 10;
    Column6.Name = "Column6";
    Column6.ReadOnly = true;
    Column6.Width = 98;
    //
    // Column7
    Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
    Column7.HeaderText = "SHA-256";
    Column7.Name = "Column7";
    Column7.ReadOnly = true;
    //
    // FrmRESearchMain
    AutoScaleDimensions = new SizeF(96F, 96F);
    AutoScaleMode = AutoScaleMode.Dpi;
    ClientSize = new Size(834, 461);
    Controls.Add(splitter1);
    Controls.Add(panel1);
    Controls.Add(textBox3);
    Controls.Add(textBox2);
    Controls.Add(label5);
    Controls.Add(button4);
    Controls.Add(button3);
    Controls.Add(dateTimePicker2);
    Controls.Add(label4);
    Controls.Add(dateTimePicker1);
    Controls.Add(label3);
    Controls.Add(comboBox1);
    Controls.Add(label2);
    Controls.Add(button2);
    Controls.Add(label1);
    Controls.Add(checkBox1);
    Controls.Add(textBox1);
    Controls.Add(button1);
    ForeColor = Color.Black;
    Icon = (Icon)resources.GetObject("$this.Icon");
    MinimumSize = new Size(850, 500);
    Name = "FrmRESearchMain";
    SizeGripStyle = SizeGripStyle.Show;
    StartPosition = FormStartPosition.CenterScreen;
    Text = "Recently Created or Modified Executables Search";
    Load += new EventHandler(FrmRESearchMain_Load);
    Shown += new EventHandler(FrmRESearchMain_Shown);
    panel1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
    contextMenuStrip1.ResumeLayout(false);
    ResumeLayout(false);
    PerformLayout();
  }

  private System.ComponentModel.IContainer components;
  private ToolTip toolTip1;
  private Button button1;
  private TextBox textBox1;
  private CheckBox checkBox1;
  private Label label1;
  private Button button2;
  private Label label2;
  private ComboBox comboBox1;
  private Label label3;
  private DateTimePicker dateTimePicker1;
  private Label label4;
  private DateTimePicker dateTimePicker2;
  private Button button3;
  private Button button4;
  private Label label5;
  private TextBox textBox2;
  private TextBox textBox3;
  private Panel panel1;
  private ClsDGVCust00 dataGridView1;
  private Splitter splitter1;
  private ContextMenuStrip contextMenuStrip1;
  private ToolStripMenuItem saveAllSearchResultsToAcsvFileToolStripMenuItem;
  private ToolStripMenuItem openTheSelectedModuleFilesFolderToolStripMenuItem;
  private ToolStripMenuItem getTheSelectedModuleFilesOwnerToolStripMenuItem;
  private DataGridViewTextBoxColumn Column1;
  private DataGridViewTextBoxColumn Column2;
  private DataGridViewTextBoxColumn Column3;
  private DataGridViewTextBoxColumn Column4;
  private DataGridViewTextBoxColumn Column5;
  private DataGridViewTextBoxColumn Column6;
  private DataGridViewTextBoxColumn Column7;
}// End of Form 'FrmRESearchMain' class
