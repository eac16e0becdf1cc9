/*
 * Holds application-wide state in static fields that forms read and write directly; for example,
 * FrmToULic sets blToUAccepted when the terms are accepted.
 */
namespace RESearch;
using System;

public static class ClsRESearchMain
{
  public static bool blUIIsReady;
  public static bool blToUAccepted;
  public static bool blSearchForIntFilesInptValid;
  public static DateTime? dtmStartingDate;
  public static DateTime? dtmEndingDate;
  public static string? strRootFolderForSearch;
  public static string? strDGV1ExportCSVLogfile;
  public static string? strSelModuleName;
  public static string strFilTimFilt = string.Empty;
}// End of 'ClsRESearchMain' class
