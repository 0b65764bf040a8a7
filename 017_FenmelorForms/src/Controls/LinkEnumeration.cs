/*
 * Identifies which link was clicked, one member per link. The values run from zero in declaration
 * order, so inserting a member shifts every later value.
 */
namespace Fenmelor.Forms.Controls
{
    [CppExport.Class(true, false)]
    public enum LinkEnumeration
    {
        WOCHENSTUNDEN,
        ANRECHNUNGEN,
        OFFENE,
        LEHRBEFAEHIGUNG,
        LEHRERWERTE,
        UNTERRICHTSWERTE,
        FACH,
        KLASSE,
        LEHRER,
        UNTERRICHTSWOCHEN,
        ISTWOCHE,
        SOLLWOCHE,
        SOLLWOCHEMAX,
        JAHRESSTUNDEN,
        BEFRISTUNGSFAKTOR,
        JAHRESMITTEL,
        UNTERRICHTSWERT,
        WERTKORREKTUR
    }
}
