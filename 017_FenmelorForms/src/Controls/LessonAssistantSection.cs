/*
 * Names the sections of the lesson assistant, one member per section. The values run from zero in
 * declaration order, so reordering the members changes their integer values.
 */
namespace Fenmelor.Forms.Controls
{
    public enum LessonAssistantSection
    {
        UNT_OHNE_LEH,
        SOLL_ERFUELLT,
        SOLL_UNTER,
        SOLL_UEBER,
        ANRECHNUNGEN,
        LEHRER_SOLLWERTE,
        LEHRBEFAEHIGUNGEN,
        STUNDENTAFELN,
        UNTERRICHT_LEHRER,
        UNTERRICHTE,
        UNTERRICHT_KLASSEN,
        UNTERRICHT_FAECHER,
        UNTERRICHTSMATRIX,
        LEHRERVORSCHLAG,
        UNTERRICHTSVORSCHLAG,
        LEHRERZUORDNUNG,
        FACHENGPAESSE,
        FACHGRUPPEN
    }
}
