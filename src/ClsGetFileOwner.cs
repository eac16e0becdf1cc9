namespace RESearch;
using System;
using System.IO;
using System.Security.Principal;

public class ClsGetFileOwner
{
  public string? strSelFileOwner;

  public ClsGetFileOwner(string strSelFileName)
  {
    try
    {
      strSelFileOwner = File.GetAccessControl(strSelFileName).GetOwner(typeof(NTAccount)).ToString();
    }
    catch (PlatformNotSupportedException)
    {
      try
      {
        // Mono on Unix: ask Mono.Posix, which Mono ships, by name so that the Windows build needs no reference to it.
        Type tUnixFileInfo = Type.GetType("Mono.Unix.UnixFileInfo, Mono.Posix, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", true);
        object oOwnerUser = tUnixFileInfo.GetProperty("OwnerUser").GetValue(Activator.CreateInstance(tUnixFileInfo, strSelFileName));
        strSelFileOwner = Convert.ToString(oOwnerUser.GetType().GetProperty("UserName").GetValue(oOwnerUser));
      }
      catch (Exception)
      {
        strSelFileOwner = null;
      }
    }
    catch (Exception)
    {
      strSelFileOwner = null;
    }

  }// End of Constructor
}// End of 'ClsGetFileOwner' class
