/*
 * A fixed-size dialog showing the application title and product version; its OK button is the
 * accept button and returns DialogResult.OK.
 */
namespace RESearch;
using System;
using System.Drawing;
using System.Windows.Forms;

public class FrmAbout : Form
{
  public FrmAbout()
  {
    InitializeComponent();

  }// End of Constructor


  private void InitializeComponent()
  {
    label1 = new Label();
    label2 = new Label();
    button1 = new Button();
    SuspendLayout();
    //
    // label1
    label1.AutoSize = true;
    label1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
    label1.Location = new Point(12, 12);
    label1.Name = "label1";
    label1.TabIndex = 0;
    label1.Text = "Recently Created or Modified Executables Search";
    //
    // label2
    label2.AutoSize = true;
    label2.Location = new Point(12, 36);
    label2.Name = "label2";
    label2.TabIndex = 1;
    label2.Text = "Version " + Application.ProductVersion;
    //
    // button1
    button1.DialogResult = DialogResult.OK;
    button1.Location = new Point(297, 64);
    button1.Name = "button1";
    button1.Size = new Size(75, 25);
    button1.TabIndex = 2;
    button1.Text = "OK";
    //
    // FrmAbout
    AcceptButton = button1;
    ClientSize = new Size(384, 101);
    Controls.Add(label1);
    Controls.Add(label2);
    Controls.Add(button1);
    FormBorderStyle = FormBorderStyle.FixedDialog;
    MaximizeBox = false;
    MinimizeBox = false;
    Name = "FrmAbout";
    ShowInTaskbar = false;
    StartPosition = FormStartPosition.CenterParent;
    Text = "About RESearch";
    ResumeLayout(false);
    PerformLayout();
  }

  private Label label1;
  private Label label2;
  private Button button1;
}// End of Form 'FrmAbout' class
