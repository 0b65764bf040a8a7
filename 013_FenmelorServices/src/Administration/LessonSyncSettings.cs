/*
 * Holds two boolean switches, both false by default, with no logic.
 */
namespace Fenmelor.Services.Administration
{
  public sealed class LessonSyncSettings
  {
    public bool IdentifierForeignOwner { get; set; }
    public bool ResolveLocalSuperClasses { get; set; }
  }
}
