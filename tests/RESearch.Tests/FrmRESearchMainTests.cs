/*
 * Drives the main search window as a user would, each test inside Run so that all window work
 * happens on the one STA thread the helpers keep. Every test opens the window through Start, which
 * clears the static root folder and time filter, then sets controls, runs a search or menu item
 * and checks the message box text and the grid rows. Dialogs are answered from a separate thread
 * by Answer, so each Answer must be started before the action that opens its window. Static fields
 * of ClsRESearchMain and the current user's registry key are shared across tests.
 */
namespace RESearch.Tests;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static ClsUi;

public class FrmRESearchMainTests
{
  /// <summary>
  /// Reads every cell as a string and sorts rows by the second cell, the module path, so the checks
  /// do not depend on the order in which the search added rows.
  /// </summary>
  private static string[][] Rows(Form frm) => Grid(frm).Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).OrderBy(r => r[1]).ToArray();

  [Fact]
  public void StartShowsTheWindowWithTodaysSpan() => Run(() =>
  {
    using FrmRESearchMain frm = Start();
    Assert.Equal("Recently Created or Modified Executables Search", frm.Text);
    Assert.Contains(Ctl<Label>(frm, "label5").Text, new[] { "Administrator", "Unprivileged" });
    foreach (DateTimePicker dtp in new[] { Ctl<DateTimePicker>(frm, "dateTimePicker1"), Ctl<DateTimePicker>(frm, "dateTimePicker2") })
    {
      Assert.Equal(DateTime.Today, dtp.Value);
      Assert.Equal(DateTime.Today, dtp.MaxDate);
      // Only the day part of MinDate is compared, 180 days before today.
      Assert.Equal(DateTime.Today.AddDays(-180), dtp.MinDate.Date);
    }
  });

  [Fact]
  public void AgreeingToTheTermsIsStoredAndAskedOnce() => Run(() =>
  {
    Registry.CurrentUser.DeleteSubKeyTree(@"Software\BrateLix", false);
    using (FrmRESearchMain frm = Start())
    {
      Assert.Equal("True", ToUValue());
      Assert.Equal("A root folder for the search was not supplied.", Search(frm, null));
    }
    using FrmRESearchMain frmNext = Start();
    Assert.Equal("Status: Ready", Ctl<Label>(frmNext, "label1").Text);
    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmToULic);
  });

  [Fact]
  public void DecliningTheTermsOnAFirstStartWarnsAndEnds() => Run(() =>
  {
    Registry.CurrentUser.DeleteSubKeyTree(@"Software\BrateLix", false);
    // Both answers are started before the window is created, because the terms window and the
    // warning appear while it starts; the pump then waits until the warning is read and the window
    // is gone.
    _ = Answer(f => f is FrmToULic, f => { Press(f, "I decline"); return string.Empty; });
    Task<string> tWarning = MessageBoxText();
    FrmRESearchMain frm = new();
    frm.Show();
    Pump(() => tWarning.IsCompleted && frm.IsDisposed);
    Assert.Equal("You must read and agree to the" + Environment.NewLine + "'End-user Terms of Use and Licensing Agreement (EULA)'" + Environment.NewLine + "before using this application.", tWarning.Result);
    Assert.False(ClsRESearchMain.blToUAccepted);
    Assert.Null(ToUValue());
  });

  [Fact]
  public void FolderButtonSetsOrClearsTheRootFolder() => Run(() =>
  {
    using FrmRESearchMain frm = Start();
    foreach (string strButton in new[] { "OK", "Cancel" })
    {
      // Matches either a window titled with the prompt or one holding a control with that text;
      // answer runs through Invoke, so the apartment state it returns is that of the dialog's own
      // thread.
      Task<string> tDialog = Answer(f => f.Text == "Select the root folder for your search" || All(f).Any(c => c.Text == "Select the root folder for your search"), f =>
      {
        TreeView tv = All(f).OfType<TreeView>().First();
        tv.SelectedNode = tv.Nodes[0];
        Press(f, strButton);
        return Thread.CurrentThread.GetApartmentState().ToString();
      });
      Act(frm, () => Ctl<Button>(frm, "button1").PerformClick(), true, () => tDialog.IsCompleted);
      Assert.Equal("STA", tDialog.Result);
      // OK with the first tree node expects the user profile folder; Cancel, run second, expects
      // an empty box and a null root folder, clearing what OK set.
      Assert.Equal(strButton == "OK" ? Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) : string.Empty, Ctl<TextBox>(frm, "textBox1").Text);
      Assert.Equal(strButton == "OK" ? Ctl<TextBox>(frm, "textBox1").Text : null, ClsRESearchMain.strRootFolderForSearch);
    }
  });

  [Fact]
  public void TimeFilterTitlesTheFirstColumn() => Run(() =>
  {
    using FrmRESearchMain frm = Start();
    // Index 0 filters by creation time, index 1 by modification time.
    Filter(frm, 0);
    Assert.Equal("Time created", Grid(frm).Columns[0].HeaderText);
    Filter(frm, 1);
    Assert.Equal("Time modified", Grid(frm).Columns[0].HeaderText);
  });

  [Fact]
  public void SearchUsesTheDateSpan() => Run(() =>
  {
    using FrmRESearchMain frm = Start();
    Filter(frm, 1);
    // From 2 days ago through 1 day ago excludes files written today, so Data's new files give 0;
    // through today gives 2, since sub\Copy.exe is skipped without subfolders and notes.txt does
    // not count.
    Span(frm, 2, 1);
    Assert.Equal("The search completed with (0) files found matching the search filter.", Search(frm, Data()));
    Span(frm, 2, 0);
    Assert.Equal("The search completed with (2) files found matching the search filter.", Search(frm, ClsRESearchMain.strRootFolderForSearch));
  });

  [Fact]
  public void SearchListsTheModuleFilesWithTheirDetails() => Run(() =>
  {
    using FrmRESearchMain frm = Start();
    string strDir = Data();
    Filter(frm, 1);
    Assert.Equal("The search completed with (2) files found matching the search filter.", Search(frm, strDir));
    string[][] strRows = Rows(frm);
    Assert.Equal(new[] { Path.Combine(strDir, "RESearch.exe"), Path.Combine(strDir, "xunit.core.dll") }, strRows.Select(r => r[1]));
    string strPath = strRows[0][1];
    FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(strPath);
    using SHA256 sha256 = SHA256.Create();
    // Expected columns: time as yyyy-MM-dd HH.mm.ss, full path, original name, company, version,
    // size in bytes and the SHA-256 as uppercase hex without dashes.
    Assert.Equal(new[] { File.GetLastWriteTime(strPath).ToString("yyyy-MM-dd HH.mm.ss"), strPath, "RESearch.exe", fvi.CompanyName, fvi.FileVersion, new FileInfo(strPath).Length.ToString(), BitConverter.ToString(sha256.ComputeHash(File.ReadAllBytes(strPath))).Replace("-", string.Empty) }, strRows[0]);
    // With subfolders checked, sub\Copy.exe makes the count 3.
    Assert.Equal("The search completed with (3) files found matching the search filter.", Search(frm, strDir, true));
    Assert.Contains(Path.Combine(strDir, "sub", "Copy.exe"), Rows(frm).Select(r => r[1]));
  });

  [Fact]
  public void SearchRefusesMissingOrWrongInput() => Run(() =>
  {
    using FrmRESearchMain frm = Start();
    // The checks come in order: no folder, then no filter (Start left it empty), then a start day
    // (today) later than the end day (yesterday).
    Assert.Equal("A root folder for the search was not supplied.", Search(frm, null));
    Assert.Equal("A file time filter must be selected.", Search(frm, Data()));
    Filter(frm, 0);
    Span(frm, 0, 1);
    Assert.Equal("The 'start' date selected can not be later than the 'end' date selected.", Search(frm, ClsRESearchMain.strRootFolderForSearch));
  });

  [Fact]
  public void SearchListsOnlyMZFilesOver32Bytes() => Run(() =>
  {
    using FrmRESearchMain frm = Start();
    string strDir = NewDir();
    // mz32.bin is exactly 32 bytes, zm33.bin has the two bytes swapped, so only mz33.bin, 33 bytes
    // starting with MZ, should match.
    File.WriteAllBytes(Path.Combine(strDir, "mz32.bin"), new byte[] { 77, 90 }.Concat(new byte[30]).ToArray());
    File.WriteAllBytes(Path.Combine(strDir, "mz33.bin"), new byte[] { 77, 90 }.Concat(new byte[31]).ToArray());
    File.WriteAllBytes(Path.Combine(strDir, "zm33.bin"), new byte[] { 90, 77 }.Concat(new byte[31]).ToArray());
    Filter(frm, 0);
    Assert.Equal("The search completed with (1) files found matching the search filter.", Search(frm, strDir));
    // Files with no version details show "-----" in the original name, company and version
    // columns, followed by the size 33.
    Assert.Equal(new[] { Path.Combine(strDir, "mz33.bin"), "-----", "-----", "-----", "33" }, Rows(frm)[0].Skip(1).Take(5));
  });

  [Fact]
  public void StopEndsARunningSearch() => Run(() =>
  {
    using FrmRESearchMain frm = Start();
    string strDir = NewDir();
    for (int i = 0; i < 100; i++)
    {
      // A hundred copies give the search enough work that Stop lands before it ends.
      Copy(typeof(FrmRESearchMain).Assembly.Location, Path.Combine(strDir, i + ".exe"));
    }
    Filter(frm, 1);
    bool blCanceling = false;
    Ctl<Label>(frm, "label1").TextChanged += (s, e) => blCanceling |= Ctl<Label>(frm, "label1").Text == "Status: Canceling";
    // Stop as soon as the running search enables the button, on the window's thread.
    Button btnStop = Ctl<Button>(frm, "button4");
    // Clicking as soon as the button is enabled happens on the window's thread, from inside the
    // search's own event.
    btnStop.EnabledChanged += (s, e) => { if (btnStop.Enabled) btnStop.PerformClick(); };
    string strMessage = Search(frm, strDir);
    Assert.True(blCanceling);
    Assert.Equal("The search was stopped with (" + Grid(frm).Rows.Count + ") files found matching the search filter.", strMessage);
    // The stopped message reports the rows listed so far, which must be fewer than the 100 files.
    Assert.True(Grid(frm).Rows.Count < 100);
  });

  [Fact]
  public void AboutNamesTheProgramAndItsVersion() => Run(() =>
  {
    using FrmRESearchMain frm = Start();
    Task<string> tAbout = Answer(f => f is FrmAbout, f =>
    {
      // Joins the title and every control's text with "|", so the checks below can look for whole
      // pieces.
      string strText = f.Text + "|" + string.Join("|", All(f).Select(c => c.Text));
      Press(f, "OK");
      return strText;
    });
    Ctl<Button>(frm, "button2").PerformClick();
    Pump(() => tAbout.IsCompleted);
    Assert.Contains("About RESearch|Recently Created or Modified Executables Search|", tAbout.Result);
    Assert.Contains("|Version " + FileVersionInfo.GetVersionInfo(typeof(FrmAbout).Assembly.Location).ProductVersion + "|", tAbout.Result);
    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmAbout);
  });

  [Fact]
  public void SaveWritesAllResultsAsCSV() => Run(() =>
  {
    using FrmRESearchMain frm = Start();
    // With an empty grid no work status appears, so blWorks is false and only the message is
    // awaited.
    Assert.Equal("Nothing to save", Message(frm, () => MenuItem(frm, 0), false));
    string strDir = NewDir();
    // A comma in a file name checks that the CSV writes it as an underscore, as the line
    // comparison below expects.
    Copy(typeof(FrmRESearchMain).Assembly.Location, Path.Combine(strDir, "Co,py.exe"));
    Copy(typeof(FrmRESearchMain).Assembly.Location, Path.Combine(strDir, "RESearch.exe"));
    Filter(frm, 1);
    Search(frm, strDir);
    string strCSV = Path.Combine(NewDir(), "results.csv");
    Task<string> tDialog = Answer(f => f.Text == "Save all search results to a .csv file", f =>
    {
      // The editable combo box is taken as the file name field of the save dialog.
      All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = strCSV;
      Press(f, "Save");
      return Thread.CurrentThread.GetApartmentState().ToString();
    });
    Assert.Equal(strCSV + " was written.", Message(frm, () => MenuItem(frm, 0)));
    Assert.Equal("STA", tDialog.Result);
    string[] strLines = File.ReadAllLines(strCSV);
    Assert.Equal("Time modified,Module name,Original name,Company,Version,Size (bytes),SHA-256", strLines[0]);
    // Each grid row joined with commas, after the same replacement, must equal one data line; both
    // sides are sorted.
    Assert.Equal(Rows(frm).Select(r => string.Join(",", r).Replace("Co,py", "Co_py")).OrderBy(l => l), strLines.Skip(1).OrderBy(l => l));
    Assert.Contains(strLines, l => l.Contains(Path.Combine(strDir, "Co_py.exe") + ","));
  });

  [Fact]
  public void OpenFolderShowsTheSelectedFilesFolder() => Run(() =>
  {
    using FrmRESearchMain frm = Start();
    Filter(frm, 1);
    Search(frm, Data());
    Select(frm, 0);
    // The dialog's title names the selected file, and its list should show that file's folder
    // contents.
    Task<string> tDialog = Answer(f => f.Text == "The folder containing (RESearch.exe)", f =>
    {
      string strItems = string.Join("|", All(f).OfType<ListView>().SelectMany(l => l.Items.Cast<ListViewItem>()).Select(i => i.Text).OrderBy(t => t));
      Press(f, "Cancel");
      return strItems;
    });
    Act(frm, () => MenuItem(frm, 1), false);
    Assert.Equal("notes.txt|RESearch.exe|sub|xunit.core.dll", tDialog.Result);
    Select(frm, 0, 1);
    // Two selected rows make the open-folder item refuse with a message instead of a dialog.
    Assert.Equal("A single file must be selected for this operation.", Message(frm, () => MenuItem(frm, 1), false));
  });

  [Fact]
  public void OwnerShowsTheSelectedFilesOwner() => Run(() =>
  {
    using FrmRESearchMain frm = Start();
    Filter(frm, 1);
    Search(frm, Data());
    Select(frm, 0);
    // The third menu item writes the owner of the selected file into textBox3.
    Act(frm, () => MenuItem(frm, 2));
    Assert.Equal(Environment.UserName, Ctl<TextBox>(frm, "textBox3").Text);
    Select(frm, 0, 1);
    Assert.Equal("A single file must be selected for this operation.", Message(frm, () => MenuItem(frm, 2)));
    // The refused request leaves the owner box with the earlier value.
    Assert.Equal(Environment.UserName, Ctl<TextBox>(frm, "textBox3").Text);
    // Calls the protected OnCellContentClick of the grid type's base class for cell (1, 0) through
    // reflection; the pump then expects that click to clear the owner box.
    Grid(frm).GetType().BaseType.GetMethod("OnCellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Grid(frm), new object[] { new DataGridViewCellEventArgs(1, 0) });
    Pump(() => Ctl<TextBox>(frm, "textBox3").Text.Length == 0 && ClsRESearchMain.blUIIsReady);
  });
}// End of 'FrmRESearchMainTests' class
