/*
 * Holds one shared ITTAccountingService that callers assign and read; nothing here creates it, so
 * reading before assignment yields null.
 */
using Fenmelor.Model.Timetabling;


namespace Fenmelor.Services.Timetabling
{
  public sealed class TTAccountingService
  {
    // ********* Singleton Implementation *********

    private static ITTAccountingService _instance;

    public static ITTAccountingService Instance
    {
      get { return _instance; }
      set { _instance = value; }
    }
  }
}
