/*
 * Hashes a file with SHA-256 once, when constructed, and keeps the result in a public field; a
 * failure to open or read the file leaves it null.
 */
namespace RESearch;
using System;
using System.IO;
using System.Security.Cryptography;

public class ClsGetFileSHA256
{
  public string? strFileSHA256;

  public ClsGetFileSHA256(string strFileFullPath)
  {
    try
    {
      using (FileStream fsInpFileStream = new(strFileFullPath, FileMode.Open, FileAccess.Read, FileShare.Read))
      using (SHA256 sha256 = SHA256.Create())
      {
        // BitConverter gives "AB-CD-..."; removing the dashes leaves 64 uppercase hex characters.
        strFileSHA256 = BitConverter.ToString(sha256.ComputeHash(fsInpFileStream)).Replace("-", string.Empty);
      }
    }
    catch (Exception)
    {
      strFileSHA256 = null;
    }

  }// End of Constructor
}// End of 'ClsGetFileSHA256' class
