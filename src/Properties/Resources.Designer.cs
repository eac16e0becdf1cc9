namespace RESearch.Properties;
using System.Drawing;
using System.Resources;

// The strongly typed access to the images held in Resources.resx.
internal class Resources
{
  private static ResourceManager resourceMan;

  internal static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("RESearch.Properties.Resources", typeof(Resources).Assembly);

  internal static Bitmap ImgButOpnFldr => (Bitmap)ResourceManager.GetObject("ImgButOpnFldr", null);

  internal static Bitmap imgAboutActivate01 => (Bitmap)ResourceManager.GetObject("imgAboutActivate01", null);

  internal static Bitmap ImgExpToCSV => (Bitmap)ResourceManager.GetObject("ImgExpToCSV", null);

  internal static Bitmap imgGetSavFil => (Bitmap)ResourceManager.GetObject("imgGetSavFil", null);

  internal static Bitmap imgGetOwner => (Bitmap)ResourceManager.GetObject("imgGetOwner", null);
}// End of 'Resources' class
