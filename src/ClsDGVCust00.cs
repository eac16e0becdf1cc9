namespace RESearch;
using System.Windows.Forms;

public class ClsDGVCust00 : DataGridView
{
}// End of 'ClsDGVCust00' class
