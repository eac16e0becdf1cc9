namespace RESearch;
using System;
using System.Drawing;
using System.Windows.Forms;

public class FrmToULic : Form
{
  public FrmToULic()
  {
    InitializeComponent();

  }// End of Constructor


  private void button1_Click(object sender, EventArgs e)
  {
    // The 'EULA' was accepted.
    ClsRESearchMain.blToUAccepted = true;
    Close();

  }// End of Form 'button1_Click' method


  private void button2_Click(object sender, EventArgs e)
  {
    // Declining only closes the form, so blToUAccepted keeps whatever value it had before.
    Close();

  }// End of Form 'button2_Click' method


  private void InitializeComponent()
  {
    textBox1 = new TextBox();
    button1 = new Button();
    button2 = new Button();
    SuspendLayout();
    //
    // textBox1
    textBox1.BackColor = Color.WhiteSmoke;
    textBox1.Location = new Point(8, 8);
    textBox1.Multiline = true;
    textBox1.Name = "textBox1";
    textBox1.ReadOnly = true;
    textBox1.ScrollBars = ScrollBars.Vertical;
    textBox1.Size = new Size(464, 210);
    textBox1.TabIndex = 0;
    textBox1.Text = "RESearch (Recently Created or Modified Executables Search)" + Environment.NewLine + Environment.NewLine
      + "RESearch lists the executable module files found in the folder that you choose. It reads those files and changes none of them." + Environment.NewLine + Environment.NewLine
      + "RESearch is provided \"as is\", without warranty of any kind, express or implied. In no event shall its authors be liable for any claim, damages or other liability arising from its use." + Environment.NewLine + Environment.NewLine
      + "By selecting 'I agree' you accept these terms. Select 'I decline' to leave the application.";
    //
    // button1
    button1.Location = new Point(316, 226);
    button1.Name = "button1";
    button1.Size = new Size(75, 25);
    button1.TabIndex = 1;
    button1.Text = "I agree";
    button1.Click += new EventHandler(button1_Click);
    //
    // button2
    button2.Location = new Point(397, 226);
    button2.Name = "button2";
    button2.Size = new Size(75, 25);
    button2.TabIndex = 2;
    button2.Text = "I decline";
    button2.Click += new EventHandler(button2_Click);
    //
    // FrmToULic
    ClientSize = new Size(480, 259);
    Controls.Add(textBox1);
    Controls.Add(button1);
    Controls.Add(button2);
    FormBorderStyle = FormBorderStyle.FixedDialog;
    MaximizeBox = false;
    MinimizeBox = false;
    Name = "FrmToULic";
    ShowInTaskbar = false;
    StartPosition = FormStartPosition.CenterParent;
    Text = "End-user Terms of Use and Licensing Agreement (EULA)";
    ResumeLayout(false);
    PerformLayout();
  }

  private TextBox textBox1;
  private Button button1;
  private Button button2;
}// End of Form 'FrmToULic' class
