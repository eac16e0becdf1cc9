namespace RESearch.Tests;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// Drives the program's windows as a user does, on an STA thread like Program.Main's.
internal static class ClsUi
{
  /// <summary>
  /// Each call makes a folder of its own under the temp path, so tests never see each other's
  /// files; nothing here deletes it.
  /// </summary>
  internal static string NewDir()
  {
    string strDir = Path.Combine(Path.GetTempPath(), "RESearch.Tests." + Guid.NewGuid().ToString("N"));
    Directory.CreateDirectory(strDir);
    return strDir;
  }

  // Mono's WindowsFormsSynchronizationContext posts to the first thread that made a control: one thread serves all tests.
  private static readonly BlockingCollection<(Action, TaskCompletionSource<bool>)> bcWork = UiThread();

  private static BlockingCollection<(Action, TaskCompletionSource<bool>)> UiThread()
  {
    BlockingCollection<(Action, TaskCompletionSource<bool>)> bc = new();
    // As .NET Framework does under the debugger: a control touched from another thread throws.
    Control.CheckForIllegalCrossThreadCalls = true;
    // The one thread runs the queued bodies in order; a body that throws fails only its own task,
    // and the loop goes on serving the next test.
    Thread th = new(() =>
    {
      foreach ((Action body, TaskCompletionSource<bool> tcs) in bc.GetConsumingEnumerable())
      {
        try { body(); tcs.SetResult(true); } catch (Exception ex) { tcs.SetException(ex); }
      }
    }) { IsBackground = true };
    // The apartment has to be set before Start; the dialogs the program opens need STA.
    th.SetApartmentState(ApartmentState.STA);
    th.Start();
    return bc;
  }

  internal static void Run(Action body)
  {
    TaskCompletionSource<bool> tcs = new();
    bcWork.Add((body, tcs));
    // The two-minute wait turns a hung window into a failed test instead of a blocked run;
    // GetResult then rethrows the body's own exception, not an AggregateException.
    Assert.True(Task.WhenAny(tcs.Task, Task.Delay(TimeSpan.FromMinutes(2))).Result == tcs.Task, "The window hung.");
    tcs.Task.GetAwaiter().GetResult();
  }

  internal static void Pump(Func<bool> until)
  {
    Stopwatch sw = Stopwatch.StartNew();
    // This runs on the UI thread, so DoEvents is what lets the window handle its messages while
    // the test waits.
    while (until() is false)
    {
      Assert.True(sw.Elapsed.TotalSeconds < 60, "Timed out waiting for the window.");
      Application.DoEvents();
      Thread.Sleep(10);
    }
  }

  /// <summary>
  /// Searches nested controls too; a missing name throws IndexOutOfRangeException rather than
  /// returning null.
  /// </summary>
  internal static T Ctl<T>(Control ctlParent, string strName) where T : Control => (T)ctlParent.Controls.Find(strName, true)[0];

  internal static IEnumerable<Control> All(Control ctlParent) => ctlParent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

  /// <summary>
  /// Mnemonic ampersands are dropped, so "&amp;OK" matches "OK"; First throws if no button has that
  /// text.
  /// </summary>
  internal static void Press(Form frm, string strText) => All(frm).OfType<Button>().First(b => b.Text.Replace("&", string.Empty) == strText).PerformClick();

  internal static bool IsReady(Form frm) => Ctl<Label>(frm, "label1").Text == "Status: Ready" && ClsRESearchMain.blUIIsReady;

  internal static DataGridView Grid(Form frm) => Ctl<DataGridView>(frm, "dataGridView1");

  // Runs act, then pumps until the window went "Status: Working" (where the action does) and is ready again.
  internal static void Act(Form frm, Action act, bool blWorks = true, Func<bool>? until = null)
  {
    Label lbl = Ctl<Label>(frm, "label1");
    // When the action never shows "Status: Working", the flag starts true so only readiness is
    // waited for.
    bool blWorked = blWorks is false;
    EventHandler eh = (s, e) => blWorked |= lbl.Text == "Status: Working";
    lbl.TextChanged += eh;
    act();
    Pump(() => blWorked && IsReady(frm) && (until == null || until()));
    lbl.TextChanged -= eh;
  }

  // Waits, on a thread of its own (the program's tasks keep the pool), for the open window that matches, and answers it on that window's own thread.
  internal static Task<string> Answer(Func<Form, bool> match, Func<Form, string> answer) => Task.Factory.StartNew(() =>
  {
    Stopwatch sw = Stopwatch.StartNew();
    while (sw.Elapsed.TotalSeconds < 60)
    {
      Form? frm = null;
      try
      {
        // ToArray takes a snapshot, but the UI thread can still change the open forms while they
        // are read, and that throws.
        frm = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Visible && match(f));
      }
      catch (Exception)
      {
        // The windows changed while they were read: read them again.
      }
      if (frm != null)
      {
        // A short pause before answering, so the newly visible window is used only after it has
        // had time to finish loading.
        Thread.Sleep(100);
        // Invoke runs the answer on the window's own thread, as CheckForIllegalCrossThreadCalls
        // requires.
        return (string)frm.Invoke(new Func<string>(() => answer(frm)));
      }
      Thread.Sleep(20);
    }
    throw new TimeoutException("No window appeared.");
  }, TaskCreationOptions.LongRunning);

  // Reads and closes the next message box.
  internal static Task<string> MessageBoxText() => Answer(f => f.GetType().Name == "MessageBoxForm", f =>
  {
    // Reads a private field of Mono's message box form, so this works only on that implementation.
    string strText = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
    Press(f, "OK");
    return strText;
  });

  // Runs act, then reads and closes the message box that it shows.
  internal static string Message(Form frm, Action act, bool blWorks = true)
  {
    // The watcher starts before the action, because the action may open a modal box that has to be
    // answered before the action returns.
    Task<string> tMsg = MessageBoxText();
    Act(frm, act, blWorks, () => tMsg.IsCompleted);
    return tMsg.Result;
  }

  internal static string? ToUValue() => Registry.CurrentUser.OpenSubKey(@"Software\BrateLix")?.GetValue("RESearchToU") as string;

  // Starts the main window as Program.Main does; a fresh process holds no folder nor filter.
  internal static FrmRESearchMain Start()
  {
    ClsRESearchMain.strRootFolderForSearch = null;
    ClsRESearchMain.strFilTimFilt = string.Empty;
    // The terms window is shown only while the stored value is not "True", so it is answered only
    // then.
    if (ToUValue() != "True")
    {
      _ = Answer(f => f is FrmToULic, f => { Press(f, "I agree"); return string.Empty; });
    }
    FrmRESearchMain frm = new();
    frm.Show();
    // Setting the date pickers at start runs their own handlers: let those end too.
    Stopwatch sw = Stopwatch.StartNew();
    // Waits at least 500 ms even when the window already reads as ready.
    Pump(() => IsReady(frm) && sw.ElapsedMilliseconds > 500);
    return frm;
  }

  internal static string Search(Form frm, string? strFolder, bool blSub = false)
  {
    ClsRESearchMain.strRootFolderForSearch = strFolder;
    Ctl<CheckBox>(frm, "checkBox1").Checked = blSub;
    return Message(frm, () => Ctl<Button>(frm, "button3").PerformClick());
  }

  internal static void Filter(Form frm, int intIndex) => Act(frm, () => Ctl<ComboBox>(frm, "comboBox1").SelectedIndex = intIndex);

  internal static void Span(Form frm, int intFromDaysAgo, int intThroughDaysAgo)
  {
    foreach ((string strName, int intDaysAgo) in new[] { ("dateTimePicker1", intFromDaysAgo), ("dateTimePicker2", intThroughDaysAgo) })
    {
      DateTimePicker dtp = Ctl<DateTimePicker>(frm, strName);
      // Setting a picker to its current value raises no change and shows no "Working", so Act
      // would wait until it times out.
      if (dtp.Value != DateTime.Today.AddDays(-intDaysAgo))
      {
        Act(frm, () => dtp.Value = DateTime.Today.AddDays(-intDaysAgo));
      }
    }
  }

  // A folder with two PE files, a text file over 32 bytes and a subfolder with a third PE file.
  internal static string Data()
  {
    string strDir = NewDir();
    Copy(typeof(FrmRESearchMain).Assembly.Location, Path.Combine(strDir, "RESearch.exe"));
    Copy(typeof(FactAttribute).Assembly.Location, Path.Combine(strDir, "xunit.core.dll"));
    // 100 bytes, more than 32, but it does not start with MZ, so searches skip it.
    File.WriteAllText(Path.Combine(strDir, "notes.txt"), new string('x', 100));
    Directory.CreateDirectory(Path.Combine(strDir, "sub"));
    Copy(typeof(FrmRESearchMain).Assembly.Location, Path.Combine(strDir, "sub", "Copy.exe"));
    return strDir;
  }

  // A new file, created and modified now.
  internal static void Copy(string strFrom, string strTo) => File.WriteAllBytes(strTo, File.ReadAllBytes(strFrom));

  internal static void Select(Form frm, params int[] intRows)
  {
    Grid(frm).ClearSelection();
    foreach (int intRow in intRows)
    {
      // Column 1 holds the file's path.
      Grid(frm).Rows[intRow].Cells[1].Selected = true;
    }
  }

  internal static void MenuItem(Form frm, int intIndex) => Grid(frm).ContextMenuStrip.Items[intIndex].PerformClick();
}// End of 'ClsUi' class
