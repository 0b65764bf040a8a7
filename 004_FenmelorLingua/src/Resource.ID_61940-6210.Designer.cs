namespace Fenmelor.Lingua
{
    public partial class Resource
    {

        /// <summary>
        /// Every property here is static and get-only, and it calls GetString afresh on each read;
        /// nothing is stored between reads. The value therefore reflects resourceCulture at the
        /// moment of reading. A caller that keeps the returned string in a field keeps showing the
        /// old language after resourceCulture changes.
        /// </summary>
        public static string ID_61940_1
        {
            // resourceCulture is a static member, so one assignment changes the language for every
            // property in this class on every thread at once. These getters cannot take a culture
            // per call or per thread; a non-null value overrides each thread's own UI culture.
            get
            {
                // This string literal is the only link between the property and its stored entry,
                // and the compiler never compares the two. A rename through a refactoring tool
                // updates callers but leaves the literal alone, so the property keeps returning
                // the old entry. Keep name and literal identical, as every getter in this class
                // does.
                return ResourceManager.GetString("ID_61940_1", resourceCulture);
            }
        }

        /// <summary>
        /// Reading this property twice can return different text if resourceCulture is changed
        /// between the two reads. Compare against a copy taken once when consistency matters.
        /// </summary>
        public static string ID_61940_2
        {
            get
            {
                // If ResourceManager is the framework's System.Resources.ResourceManager, a key
                // found in neither the requested culture nor any parent culture returns null
                // rather than raising an error. A missing neutral resource set instead raises
                // MissingManifestResourceException. Callers that format or measure the result
                // should allow for null when an entry may be absent.
                return ResourceManager.GetString("ID_61940_2", resourceCulture);
            }
        }

        public static string ID_61940_3
        {
            get
            {
                // With the framework's ResourceManager, a null resourceCulture makes GetString use
                // the calling thread's CurrentUICulture. In that case two threads with different
                // UI cultures can get different text from this same property.
                return ResourceManager.GetString("ID_61940_3", resourceCulture);
            }
        }

        public static string ID_61940_4
        {
            get
            {
                return ResourceManager.GetString("ID_61940_4", resourceCulture);
            }
        }

        public static string ID_61940_5
        {
            get
            {
                return ResourceManager.GetString("ID_61940_5", resourceCulture);
            }
        }

        public static string ID_61940_6
        {
            get
            {
                // The name passed is a literal, never null. The framework's ArgumentNullException
                // for a null name therefore cannot arise from this getter.
                return ResourceManager.GetString("ID_61940_6", resourceCulture);
            }
        }

        public static string ID_61940_7
        {
            get
            {
                // With the framework's ResourceManager, GetString throws InvalidOperationException
                // when the stored value under this key is not a string. An entry that is changed
                // to an image or other object in the resource files breaks this getter at run
                // time, not at compile time.
                return ResourceManager.GetString("ID_61940_7", resourceCulture);
            }
        }

        public static string ID_61940_8
        {
            get
            {
                // The framework's ResourceManager matches keys case-sensitively unless its
                // IgnoreCase flag is set. Keep the "ID_" prefix upper-case in both the property
                // and the resource files.
                return ResourceManager.GetString("ID_61940_8", resourceCulture);
            }
        }

        /// <summary>
        /// This is the highest suffix under ID_61940. A tenth entry would be ID_61940_10, which in
        /// this text order lands between _1 and _2, not after _9.
        /// </summary>
        public static string ID_61940_9
        {
            get
            {
                return ResourceManager.GetString("ID_61940_9", resourceCulture);
            }
        }

        /// <summary>
        /// ID_61941 has only _1 and _2 and no bare key, while ID_61940 runs from _1 to _9. The
        /// suffix count is set per number, not per range.
        /// </summary>
        public static string ID_61941_1
        {
            get
            {
                // Each read is a full dictionary lookup through ResourceManager. Inside a tight
                // loop, reading once into a local saves the repeated lookups, but that local will
                // not follow a change of resourceCulture made during the loop.
                return ResourceManager.GetString("ID_61941_1", resourceCulture);
            }
        }

        public static string ID_61941_2
        {
            get
            {
                return ResourceManager.GetString("ID_61941_2", resourceCulture);
            }
        }

        /// <summary>
        /// The ID_61999 group comes before ID_6200_1 because the text comparison is decided at the
        /// fifth character, '1' against '2'. The numeric gap between 61999 and 6200 plays no part.
        /// </summary>
        public static string ID_61999_1
        {
            get
            {
                return ResourceManager.GetString("ID_61999_1", resourceCulture);
            }
        }

        public static string ID_61999_2
        {
            get
            {
                return ResourceManager.GetString("ID_61999_2", resourceCulture);
            }
        }

        public static string ID_61999_3
        {
            get
            {
                return ResourceManager.GetString("ID_61999_3", resourceCulture);
            }
        }

        /// <summary>
        /// ID_6200_1 and ID_62000 differ by a single zero and name unrelated entries. The key is a
        /// plain string, so a dropped or extra zero still compiles. It then reads whichever entry
        /// carries that text, or none at all.
        /// </summary>
        public static string ID_6200_1
        {
            get
            {
                return ResourceManager.GetString("ID_6200_1", resourceCulture);
            }
        }

        public static string ID_6200_2
        {
            get
            {
                return ResourceManager.GetString("ID_6200_2", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62000 is a bare key with three suffixed siblings, _1 to _3. Each is a separate entry
        /// in every language. Translating the bare key does not fill in the suffixed ones, and each
        /// missing one falls back on its own.
        /// </summary>
        public static string ID_62000
        {
            get
            {
                return ResourceManager.GetString("ID_62000", resourceCulture);
            }
        }

        public static string ID_62000_1
        {
            get
            {
                return ResourceManager.GetString("ID_62000_1", resourceCulture);
            }
        }

        public static string ID_62000_2
        {
            get
            {
                return ResourceManager.GetString("ID_62000_2", resourceCulture);
            }
        }

        public static string ID_62000_3
        {
            get
            {
                return ResourceManager.GetString("ID_62000_3", resourceCulture);
            }
        }

        /// <summary>
        /// No bare ID_62001 property exists, so a suffix of _1 does not imply a bare entry with the
        /// same number. A property for a key that is absent from the resources still compiles, so
        /// check the resource files before adding one.
        /// </summary>
        public static string ID_62001_1
        {
            get
            {
                return ResourceManager.GetString("ID_62001_1", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62002 has a bare key and only one suffixed key. The number of suffixed entries
        /// differs from group to group: one here, three under ID_62000 and four under ID_62004. No
        /// code should assume a fixed number of parts per group.
        /// </summary>
        public static string ID_62002
        {
            get
            {
                return ResourceManager.GetString("ID_62002", resourceCulture);
            }
        }

        public static string ID_62002_1
        {
            get
            {
                return ResourceManager.GetString("ID_62002_1", resourceCulture);
            }
        }

        public static string ID_62003
        {
            get
            {
                return ResourceManager.GetString("ID_62003", resourceCulture);
            }
        }

        public static string ID_62003_1
        {
            get
            {
                return ResourceManager.GetString("ID_62003_1", resourceCulture);
            }
        }

        public static string ID_62003_2
        {
            get
            {
                return ResourceManager.GetString("ID_62003_2", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62004 is one of the larger groups, with five entries: the bare key plus _1 to _4. Any
        /// new suffix must be added both here and in each language's resources, or the new property
        /// reads a fallback value or null.
        /// </summary>
        public static string ID_62004
        {
            get
            {
                return ResourceManager.GetString("ID_62004", resourceCulture);
            }
        }

        public static string ID_62004_1
        {
            get
            {
                return ResourceManager.GetString("ID_62004_1", resourceCulture);
            }
        }

        public static string ID_62004_2
        {
            get
            {
                return ResourceManager.GetString("ID_62004_2", resourceCulture);
            }
        }

        public static string ID_62004_3
        {
            get
            {
                return ResourceManager.GetString("ID_62004_3", resourceCulture);
            }
        }

        public static string ID_62004_4
        {
            get
            {
                return ResourceManager.GetString("ID_62004_4", resourceCulture);
            }
        }

        public static string ID_62005
        {
            get
            {
                return ResourceManager.GetString("ID_62005", resourceCulture);
            }
        }

        public static string ID_62005_1
        {
            get
            {
                return ResourceManager.GetString("ID_62005_1", resourceCulture);
            }
        }

        public static string ID_62005_2
        {
            get
            {
                return ResourceManager.GetString("ID_62005_2", resourceCulture);
            }
        }

        public static string ID_62005_3
        {
            get
            {
                return ResourceManager.GetString("ID_62005_3", resourceCulture);
            }
        }

        public static string ID_62006
        {
            get
            {
                return ResourceManager.GetString("ID_62006", resourceCulture);
            }
        }

        public static string ID_62006_1
        {
            get
            {
                return ResourceManager.GetString("ID_62006_1", resourceCulture);
            }
        }

        public static string ID_62006_2
        {
            get
            {
                return ResourceManager.GetString("ID_62006_2", resourceCulture);
            }
        }

        public static string ID_62007
        {
            get
            {
                return ResourceManager.GetString("ID_62007", resourceCulture);
            }
        }

        public static string ID_62007_1
        {
            get
            {
                return ResourceManager.GetString("ID_62007_1", resourceCulture);
            }
        }

        public static string ID_62007_2
        {
            get
            {
                return ResourceManager.GetString("ID_62007_2", resourceCulture);
            }
        }

        public static string ID_62007_3
        {
            get
            {
                return ResourceManager.GetString("ID_62007_3", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62007_4 is the last suffix in its group. ID_62007 has a bare key and four suffixed
        /// entries; the same shape appears under ID_62017, ID_62020, ID_62032, ID_62036 and
        /// ID_62042.
        /// </summary>
        public static string ID_62007_4
        {
            get
            {
                return ResourceManager.GetString("ID_62007_4", resourceCulture);
            }
        }

        public static string ID_62008
        {
            get
            {
                return ResourceManager.GetString("ID_62008", resourceCulture);
            }
        }

        public static string ID_62008_1
        {
            get
            {
                return ResourceManager.GetString("ID_62008_1", resourceCulture);
            }
        }

        public static string ID_62008_2
        {
            get
            {
                return ResourceManager.GetString("ID_62008_2", resourceCulture);
            }
        }

        public static string ID_62009
        {
            get
            {
                return ResourceManager.GetString("ID_62009", resourceCulture);
            }
        }

        public static string ID_62009_1
        {
            get
            {
                return ResourceManager.GetString("ID_62009_1", resourceCulture);
            }
        }

        public static string ID_62009_2
        {
            get
            {
                return ResourceManager.GetString("ID_62009_2", resourceCulture);
            }
        }

        public static string ID_62009_3
        {
            get
            {
                return ResourceManager.GetString("ID_62009_3", resourceCulture);
            }
        }

        public static string ID_62010
        {
            get
            {
                return ResourceManager.GetString("ID_62010", resourceCulture);
            }
        }

        public static string ID_62010_1
        {
            get
            {
                return ResourceManager.GetString("ID_62010_1", resourceCulture);
            }
        }

        public static string ID_62010_2
        {
            get
            {
                return ResourceManager.GetString("ID_62010_2", resourceCulture);
            }
        }

        public static string ID_62011
        {
            get
            {
                return ResourceManager.GetString("ID_62011", resourceCulture);
            }
        }

        public static string ID_62011_1
        {
            get
            {
                return ResourceManager.GetString("ID_62011_1", resourceCulture);
            }
        }

        public static string ID_62011_2
        {
            get
            {
                return ResourceManager.GetString("ID_62011_2", resourceCulture);
            }
        }

        public static string ID_62011_3
        {
            get
            {
                return ResourceManager.GetString("ID_62011_3", resourceCulture);
            }
        }

        public static string ID_62012
        {
            get
            {
                return ResourceManager.GetString("ID_62012", resourceCulture);
            }
        }

        public static string ID_62012_1
        {
            get
            {
                return ResourceManager.GetString("ID_62012_1", resourceCulture);
            }
        }

        public static string ID_62013
        {
            get
            {
                return ResourceManager.GetString("ID_62013", resourceCulture);
            }
        }

        public static string ID_62013_1
        {
            get
            {
                return ResourceManager.GetString("ID_62013_1", resourceCulture);
            }
        }

        public static string ID_62013_2
        {
            get
            {
                return ResourceManager.GetString("ID_62013_2", resourceCulture);
            }
        }

        public static string ID_62013_3
        {
            get
            {
                return ResourceManager.GetString("ID_62013_3", resourceCulture);
            }
        }

        public static string ID_62014
        {
            get
            {
                return ResourceManager.GetString("ID_62014", resourceCulture);
            }
        }

        public static string ID_62014_1
        {
            get
            {
                return ResourceManager.GetString("ID_62014_1", resourceCulture);
            }
        }

        public static string ID_62014_2
        {
            get
            {
                return ResourceManager.GetString("ID_62014_2", resourceCulture);
            }
        }

        public static string ID_62014_3
        {
            get
            {
                return ResourceManager.GetString("ID_62014_3", resourceCulture);
            }
        }

        public static string ID_62015
        {
            get
            {
                return ResourceManager.GetString("ID_62015", resourceCulture);
            }
        }

        public static string ID_62015_1
        {
            get
            {
                return ResourceManager.GetString("ID_62015_1", resourceCulture);
            }
        }

        public static string ID_62016
        {
            get
            {
                return ResourceManager.GetString("ID_62016", resourceCulture);
            }
        }

        public static string ID_62016_1
        {
            get
            {
                return ResourceManager.GetString("ID_62016_1", resourceCulture);
            }
        }

        public static string ID_62016_2
        {
            get
            {
                return ResourceManager.GetString("ID_62016_2", resourceCulture);
            }
        }

        public static string ID_62016_3
        {
            get
            {
                return ResourceManager.GetString("ID_62016_3", resourceCulture);
            }
        }

        public static string ID_62017
        {
            get
            {
                return ResourceManager.GetString("ID_62017", resourceCulture);
            }
        }

        public static string ID_62017_1
        {
            get
            {
                return ResourceManager.GetString("ID_62017_1", resourceCulture);
            }
        }

        public static string ID_62017_2
        {
            get
            {
                return ResourceManager.GetString("ID_62017_2", resourceCulture);
            }
        }

        public static string ID_62017_3
        {
            get
            {
                return ResourceManager.GetString("ID_62017_3", resourceCulture);
            }
        }

        public static string ID_62017_4
        {
            get
            {
                return ResourceManager.GetString("ID_62017_4", resourceCulture);
            }
        }

        public static string ID_62018
        {
            get
            {
                return ResourceManager.GetString("ID_62018", resourceCulture);
            }
        }

        public static string ID_62018_1
        {
            get
            {
                return ResourceManager.GetString("ID_62018_1", resourceCulture);
            }
        }

        public static string ID_62019
        {
            get
            {
                return ResourceManager.GetString("ID_62019", resourceCulture);
            }
        }

        public static string ID_62019_1
        {
            get
            {
                return ResourceManager.GetString("ID_62019_1", resourceCulture);
            }
        }

        public static string ID_62019_2
        {
            get
            {
                return ResourceManager.GetString("ID_62019_2", resourceCulture);
            }
        }

        /// <summary>
        /// These ID_6202 keys sit between ID_62019_2 and ID_62020 because entries run in text
        /// order, not numeric order. ID_62019 sorts first since '1' comes before '2' at the sixth
        /// character. In this listing an underscore also ranks ahead of a digit, so ID_6202_3
        /// precedes ID_62020. Placement has no effect on lookup; it only helps when finding an
        /// entry by eye or keeping a diff small.
        /// </summary>
        public static string ID_6202_1
        {
            get
            {
                return ResourceManager.GetString("ID_6202_1", resourceCulture);
            }
        }

        public static string ID_6202_2
        {
            get
            {
                return ResourceManager.GetString("ID_6202_2", resourceCulture);
            }
        }

        public static string ID_6202_3
        {
            get
            {
                return ResourceManager.GetString("ID_6202_3", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62020 starts a bare-plus-four group right after the four-digit ID_6202 entries. This
        /// is the spot where a one-zero slip between ID_6202_3 and ID_62020_3 is easiest to make.
        /// </summary>
        public static string ID_62020
        {
            get
            {
                return ResourceManager.GetString("ID_62020", resourceCulture);
            }
        }

        public static string ID_62020_1
        {
            get
            {
                return ResourceManager.GetString("ID_62020_1", resourceCulture);
            }
        }

        public static string ID_62020_2
        {
            get
            {
                return ResourceManager.GetString("ID_62020_2", resourceCulture);
            }
        }

        public static string ID_62020_3
        {
            get
            {
                return ResourceManager.GetString("ID_62020_3", resourceCulture);
            }
        }

        public static string ID_62020_4
        {
            get
            {
                return ResourceManager.GetString("ID_62020_4", resourceCulture);
            }
        }

        public static string ID_62021
        {
            get
            {
                return ResourceManager.GetString("ID_62021", resourceCulture);
            }
        }

        public static string ID_62021_1
        {
            get
            {
                return ResourceManager.GetString("ID_62021_1", resourceCulture);
            }
        }

        public static string ID_62021_2
        {
            get
            {
                return ResourceManager.GetString("ID_62021_2", resourceCulture);
            }
        }

        public static string ID_62022
        {
            get
            {
                return ResourceManager.GetString("ID_62022", resourceCulture);
            }
        }

        public static string ID_62022_1
        {
            get
            {
                return ResourceManager.GetString("ID_62022_1", resourceCulture);
            }
        }

        public static string ID_62022_2
        {
            get
            {
                return ResourceManager.GetString("ID_62022_2", resourceCulture);
            }
        }

        public static string ID_62023
        {
            get
            {
                return ResourceManager.GetString("ID_62023", resourceCulture);
            }
        }

        public static string ID_62023_1
        {
            get
            {
                return ResourceManager.GetString("ID_62023_1", resourceCulture);
            }
        }

        public static string ID_62023_2
        {
            get
            {
                return ResourceManager.GetString("ID_62023_2", resourceCulture);
            }
        }

        public static string ID_62024
        {
            get
            {
                return ResourceManager.GetString("ID_62024", resourceCulture);
            }
        }

        public static string ID_62024_1
        {
            get
            {
                return ResourceManager.GetString("ID_62024_1", resourceCulture);
            }
        }

        public static string ID_62025
        {
            get
            {
                return ResourceManager.GetString("ID_62025", resourceCulture);
            }
        }

        public static string ID_62025_1
        {
            get
            {
                return ResourceManager.GetString("ID_62025_1", resourceCulture);
            }
        }

        public static string ID_62026
        {
            get
            {
                return ResourceManager.GetString("ID_62026", resourceCulture);
            }
        }

        public static string ID_62026_1
        {
            get
            {
                return ResourceManager.GetString("ID_62026_1", resourceCulture);
            }
        }

        public static string ID_62026_2
        {
            get
            {
                return ResourceManager.GetString("ID_62026_2", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62027_1 stands alone. There is no bare ID_62027 and no _2, so code expecting a bare
        /// entry for 62027 finds no property here.
        /// </summary>
        public static string ID_62027_1
        {
            get
            {
                return ResourceManager.GetString("ID_62027_1", resourceCulture);
            }
        }

        public static string ID_62028
        {
            get
            {
                return ResourceManager.GetString("ID_62028", resourceCulture);
            }
        }

        public static string ID_62028_1
        {
            get
            {
                return ResourceManager.GetString("ID_62028_1", resourceCulture);
            }
        }

        public static string ID_62028_2
        {
            get
            {
                return ResourceManager.GetString("ID_62028_2", resourceCulture);
            }
        }

        public static string ID_62029
        {
            get
            {
                return ResourceManager.GetString("ID_62029", resourceCulture);
            }
        }

        public static string ID_62029_1
        {
            get
            {
                return ResourceManager.GetString("ID_62029_1", resourceCulture);
            }
        }

        public static string ID_62029_2
        {
            get
            {
                return ResourceManager.GetString("ID_62029_2", resourceCulture);
            }
        }

        /// <summary>
        /// ID_6203 holds eight suffixed entries, _1 through _8, and no bare key. ID_6205, ID_6206,
        /// ID_6207, ID_6208 and ID_6210 have the same eight-entry shape. These four-digit keys
        /// never match five-digit ones such as ID_62030_1, because the underscore falls at a
        /// different position.
        /// </summary>
        public static string ID_6203_1
        {
            get
            {
                return ResourceManager.GetString("ID_6203_1", resourceCulture);
            }
        }

        public static string ID_6203_2
        {
            get
            {
                return ResourceManager.GetString("ID_6203_2", resourceCulture);
            }
        }

        public static string ID_6203_3
        {
            get
            {
                return ResourceManager.GetString("ID_6203_3", resourceCulture);
            }
        }

        public static string ID_6203_4
        {
            get
            {
                return ResourceManager.GetString("ID_6203_4", resourceCulture);
            }
        }

        public static string ID_6203_5
        {
            get
            {
                return ResourceManager.GetString("ID_6203_5", resourceCulture);
            }
        }

        public static string ID_6203_6
        {
            get
            {
                return ResourceManager.GetString("ID_6203_6", resourceCulture);
            }
        }

        public static string ID_6203_7
        {
            get
            {
                return ResourceManager.GetString("ID_6203_7", resourceCulture);
            }
        }

        public static string ID_6203_8
        {
            get
            {
                return ResourceManager.GetString("ID_6203_8", resourceCulture);
            }
        }

        public static string ID_62030
        {
            get
            {
                return ResourceManager.GetString("ID_62030", resourceCulture);
            }
        }

        public static string ID_62030_1
        {
            get
            {
                return ResourceManager.GetString("ID_62030_1", resourceCulture);
            }
        }

        public static string ID_62030_2
        {
            get
            {
                return ResourceManager.GetString("ID_62030_2", resourceCulture);
            }
        }

        public static string ID_62031
        {
            get
            {
                return ResourceManager.GetString("ID_62031", resourceCulture);
            }
        }

        public static string ID_62031_1
        {
            get
            {
                return ResourceManager.GetString("ID_62031_1", resourceCulture);
            }
        }

        public static string ID_62031_2
        {
            get
            {
                return ResourceManager.GetString("ID_62031_2", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62032 opens a group of five: the bare key plus _1 to _4. Each of the five falls back
        /// to parent cultures independently of the others.
        /// </summary>
        public static string ID_62032
        {
            get
            {
                return ResourceManager.GetString("ID_62032", resourceCulture);
            }
        }

        public static string ID_62032_1
        {
            get
            {
                return ResourceManager.GetString("ID_62032_1", resourceCulture);
            }
        }

        public static string ID_62032_2
        {
            get
            {
                return ResourceManager.GetString("ID_62032_2", resourceCulture);
            }
        }

        public static string ID_62032_3
        {
            get
            {
                return ResourceManager.GetString("ID_62032_3", resourceCulture);
            }
        }

        public static string ID_62032_4
        {
            get
            {
                return ResourceManager.GetString("ID_62032_4", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62033_1 is a single entry with no bare key and no _2. The same holds for ID_62040_1,
        /// ID_62043_1 and ID_62050_1.
        /// </summary>
        public static string ID_62033_1
        {
            get
            {
                return ResourceManager.GetString("ID_62033_1", resourceCulture);
            }
        }

        public static string ID_62034
        {
            get
            {
                return ResourceManager.GetString("ID_62034", resourceCulture);
            }
        }

        public static string ID_62034_1
        {
            get
            {
                return ResourceManager.GetString("ID_62034_1", resourceCulture);
            }
        }

        public static string ID_62034_2
        {
            get
            {
                return ResourceManager.GetString("ID_62034_2", resourceCulture);
            }
        }

        public static string ID_62035
        {
            get
            {
                return ResourceManager.GetString("ID_62035", resourceCulture);
            }
        }

        public static string ID_62035_1
        {
            get
            {
                return ResourceManager.GetString("ID_62035_1", resourceCulture);
            }
        }

        public static string ID_62035_2
        {
            get
            {
                return ResourceManager.GetString("ID_62035_2", resourceCulture);
            }
        }

        public static string ID_62035_3
        {
            get
            {
                return ResourceManager.GetString("ID_62035_3", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62036 likewise carries a bare key and four suffixed entries. Removing one of them
        /// means deleting both the property and the resource entry; otherwise a caller compiles
        /// against a key that no longer resolves.
        /// </summary>
        public static string ID_62036
        {
            get
            {
                return ResourceManager.GetString("ID_62036", resourceCulture);
            }
        }

        public static string ID_62036_1
        {
            get
            {
                return ResourceManager.GetString("ID_62036_1", resourceCulture);
            }
        }

        public static string ID_62036_2
        {
            get
            {
                return ResourceManager.GetString("ID_62036_2", resourceCulture);
            }
        }

        public static string ID_62036_3
        {
            get
            {
                return ResourceManager.GetString("ID_62036_3", resourceCulture);
            }
        }

        public static string ID_62036_4
        {
            get
            {
                return ResourceManager.GetString("ID_62036_4", resourceCulture);
            }
        }

        public static string ID_62037
        {
            get
            {
                return ResourceManager.GetString("ID_62037", resourceCulture);
            }
        }

        public static string ID_62037_1
        {
            get
            {
                return ResourceManager.GetString("ID_62037_1", resourceCulture);
            }
        }

        public static string ID_62037_2
        {
            get
            {
                return ResourceManager.GetString("ID_62037_2", resourceCulture);
            }
        }

        public static string ID_62037_3
        {
            get
            {
                return ResourceManager.GetString("ID_62037_3", resourceCulture);
            }
        }

        public static string ID_62038
        {
            get
            {
                return ResourceManager.GetString("ID_62038", resourceCulture);
            }
        }

        public static string ID_62038_1
        {
            get
            {
                return ResourceManager.GetString("ID_62038_1", resourceCulture);
            }
        }

        public static string ID_62039
        {
            get
            {
                return ResourceManager.GetString("ID_62039", resourceCulture);
            }
        }

        public static string ID_62039_1
        {
            get
            {
                return ResourceManager.GetString("ID_62039_1", resourceCulture);
            }
        }

        public static string ID_62039_2
        {
            get
            {
                return ResourceManager.GetString("ID_62039_2", resourceCulture);
            }
        }

        public static string ID_62039_3
        {
            get
            {
                return ResourceManager.GetString("ID_62039_3", resourceCulture);
            }
        }

        /// <summary>
        /// ID_6204 has only two suffixed entries, unlike the eight under ID_6203 and ID_6205. The
        /// four-digit groups are not all the same size.
        /// </summary>
        public static string ID_6204_1
        {
            get
            {
                return ResourceManager.GetString("ID_6204_1", resourceCulture);
            }
        }

        public static string ID_6204_2
        {
            get
            {
                return ResourceManager.GetString("ID_6204_2", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62040 has only this _1 entry, while its neighbour ID_62041 has both a bare key and
        /// _1. Groups beside each other do not share a shape.
        /// </summary>
        public static string ID_62040_1
        {
            get
            {
                return ResourceManager.GetString("ID_62040_1", resourceCulture);
            }
        }

        public static string ID_62041
        {
            get
            {
                return ResourceManager.GetString("ID_62041", resourceCulture);
            }
        }

        public static string ID_62041_1
        {
            get
            {
                return ResourceManager.GetString("ID_62041_1", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62042 is the last five-entry group in this class. Its _1 to _4 keys are independent
        /// entries, not parts of one string, so a translator must supply all four.
        /// </summary>
        public static string ID_62042
        {
            get
            {
                return ResourceManager.GetString("ID_62042", resourceCulture);
            }
        }

        public static string ID_62042_1
        {
            get
            {
                return ResourceManager.GetString("ID_62042_1", resourceCulture);
            }
        }

        public static string ID_62042_2
        {
            get
            {
                return ResourceManager.GetString("ID_62042_2", resourceCulture);
            }
        }

        public static string ID_62042_3
        {
            get
            {
                return ResourceManager.GetString("ID_62042_3", resourceCulture);
            }
        }

        public static string ID_62042_4
        {
            get
            {
                return ResourceManager.GetString("ID_62042_4", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62043_1 is the only entry for 62043, between ID_62042, which has five entries, and
        /// ID_62044, which has three. Do not derive one group's keys from its neighbours.
        /// </summary>
        public static string ID_62043_1
        {
            get
            {
                return ResourceManager.GetString("ID_62043_1", resourceCulture);
            }
        }

        public static string ID_62044
        {
            get
            {
                return ResourceManager.GetString("ID_62044", resourceCulture);
            }
        }

        public static string ID_62044_1
        {
            get
            {
                return ResourceManager.GetString("ID_62044_1", resourceCulture);
            }
        }

        public static string ID_62044_2
        {
            get
            {
                return ResourceManager.GetString("ID_62044_2", resourceCulture);
            }
        }

        public static string ID_62045
        {
            get
            {
                return ResourceManager.GetString("ID_62045", resourceCulture);
            }
        }

        public static string ID_62045_1
        {
            get
            {
                return ResourceManager.GetString("ID_62045_1", resourceCulture);
            }
        }

        public static string ID_62045_2
        {
            get
            {
                return ResourceManager.GetString("ID_62045_2", resourceCulture);
            }
        }

        public static string ID_62045_3
        {
            get
            {
                return ResourceManager.GetString("ID_62045_3", resourceCulture);
            }
        }

        public static string ID_62046
        {
            get
            {
                return ResourceManager.GetString("ID_62046", resourceCulture);
            }
        }

        public static string ID_62046_1
        {
            get
            {
                return ResourceManager.GetString("ID_62046_1", resourceCulture);
            }
        }

        public static string ID_62046_2
        {
            get
            {
                return ResourceManager.GetString("ID_62046_2", resourceCulture);
            }
        }

        public static string ID_62046_3
        {
            get
            {
                return ResourceManager.GetString("ID_62046_3", resourceCulture);
            }
        }

        public static string ID_62047
        {
            get
            {
                return ResourceManager.GetString("ID_62047", resourceCulture);
            }
        }

        public static string ID_62047_1
        {
            get
            {
                return ResourceManager.GetString("ID_62047_1", resourceCulture);
            }
        }

        public static string ID_62047_2
        {
            get
            {
                return ResourceManager.GetString("ID_62047_2", resourceCulture);
            }
        }

        public static string ID_62048
        {
            get
            {
                return ResourceManager.GetString("ID_62048", resourceCulture);
            }
        }

        public static string ID_62048_1
        {
            get
            {
                return ResourceManager.GetString("ID_62048_1", resourceCulture);
            }
        }

        public static string ID_62048_2
        {
            get
            {
                return ResourceManager.GetString("ID_62048_2", resourceCulture);
            }
        }

        public static string ID_62049
        {
            get
            {
                return ResourceManager.GetString("ID_62049", resourceCulture);
            }
        }

        public static string ID_62049_1
        {
            get
            {
                return ResourceManager.GetString("ID_62049_1", resourceCulture);
            }
        }

        public static string ID_62049_2
        {
            get
            {
                return ResourceManager.GetString("ID_62049_2", resourceCulture);
            }
        }

        /// <summary>
        /// ID_6205_1 through ID_6205_8 are read one key at a time. No property here returns the
        /// group as a set, so code that needs all eight must read each property.
        /// </summary>
        public static string ID_6205_1
        {
            get
            {
                return ResourceManager.GetString("ID_6205_1", resourceCulture);
            }
        }

        public static string ID_6205_2
        {
            get
            {
                return ResourceManager.GetString("ID_6205_2", resourceCulture);
            }
        }

        public static string ID_6205_3
        {
            get
            {
                return ResourceManager.GetString("ID_6205_3", resourceCulture);
            }
        }

        public static string ID_6205_4
        {
            get
            {
                return ResourceManager.GetString("ID_6205_4", resourceCulture);
            }
        }

        public static string ID_6205_5
        {
            get
            {
                return ResourceManager.GetString("ID_6205_5", resourceCulture);
            }
        }

        public static string ID_6205_6
        {
            get
            {
                return ResourceManager.GetString("ID_6205_6", resourceCulture);
            }
        }

        public static string ID_6205_7
        {
            get
            {
                return ResourceManager.GetString("ID_6205_7", resourceCulture);
            }
        }

        public static string ID_6205_8
        {
            get
            {
                return ResourceManager.GetString("ID_6205_8", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62050_1 is the only entry for 62050. A bare ID_62050 or a second suffix would need
        /// both a new property and a new resource entry.
        /// </summary>
        public static string ID_62050_1
        {
            get
            {
                return ResourceManager.GetString("ID_62050_1", resourceCulture);
            }
        }

        public static string ID_62051
        {
            get
            {
                return ResourceManager.GetString("ID_62051", resourceCulture);
            }
        }

        public static string ID_62051_1
        {
            get
            {
                return ResourceManager.GetString("ID_62051_1", resourceCulture);
            }
        }

        public static string ID_62051_2
        {
            get
            {
                return ResourceManager.GetString("ID_62051_2", resourceCulture);
            }
        }

        /// <summary>
        /// ID_62052 has _1 and _2 but no bare key, unlike its neighbours ID_62051 and ID_62053,
        /// which both have one.
        /// </summary>
        public static string ID_62052_1
        {
            get
            {
                return ResourceManager.GetString("ID_62052_1", resourceCulture);
            }
        }

        public static string ID_62052_2
        {
            get
            {
                return ResourceManager.GetString("ID_62052_2", resourceCulture);
            }
        }

        public static string ID_62053
        {
            get
            {
                return ResourceManager.GetString("ID_62053", resourceCulture);
            }
        }

        public static string ID_62053_1
        {
            get
            {
                return ResourceManager.GetString("ID_62053_1", resourceCulture);
            }
        }

        public static string ID_62053_2
        {
            get
            {
                return ResourceManager.GetString("ID_62053_2", resourceCulture);
            }
        }

        public static string ID_62053_3
        {
            get
            {
                return ResourceManager.GetString("ID_62053_3", resourceCulture);
            }
        }

        public static string ID_62054
        {
            get
            {
                return ResourceManager.GetString("ID_62054", resourceCulture);
            }
        }

        public static string ID_62054_1
        {
            get
            {
                return ResourceManager.GetString("ID_62054_1", resourceCulture);
            }
        }

        public static string ID_62054_2
        {
            get
            {
                return ResourceManager.GetString("ID_62054_2", resourceCulture);
            }
        }

        public static string ID_62055
        {
            get
            {
                return ResourceManager.GetString("ID_62055", resourceCulture);
            }
        }

        public static string ID_62055_1
        {
            get
            {
                return ResourceManager.GetString("ID_62055_1", resourceCulture);
            }
        }

        public static string ID_62056
        {
            get
            {
                return ResourceManager.GetString("ID_62056", resourceCulture);
            }
        }

        public static string ID_62056_1
        {
            get
            {
                return ResourceManager.GetString("ID_62056_1", resourceCulture);
            }
        }

        public static string ID_62056_2
        {
            get
            {
                return ResourceManager.GetString("ID_62056_2", resourceCulture);
            }
        }

        /// <summary>
        /// From ID_62057 to ID_62063 each of the seven numbers has exactly one entry, its _1 key.
        /// None of these seven numbers has a bare property.
        /// </summary>
        public static string ID_62057_1
        {
            get
            {
                return ResourceManager.GetString("ID_62057_1", resourceCulture);
            }
        }

        public static string ID_62058_1
        {
            get
            {
                return ResourceManager.GetString("ID_62058_1", resourceCulture);
            }
        }

        public static string ID_62059_1
        {
            get
            {
                return ResourceManager.GetString("ID_62059_1", resourceCulture);
            }
        }

        public static string ID_6206_1
        {
            get
            {
                return ResourceManager.GetString("ID_6206_1", resourceCulture);
            }
        }

        public static string ID_6206_2
        {
            get
            {
                return ResourceManager.GetString("ID_6206_2", resourceCulture);
            }
        }

        public static string ID_6206_3
        {
            get
            {
                return ResourceManager.GetString("ID_6206_3", resourceCulture);
            }
        }

        public static string ID_6206_4
        {
            get
            {
                return ResourceManager.GetString("ID_6206_4", resourceCulture);
            }
        }

        public static string ID_6206_5
        {
            get
            {
                return ResourceManager.GetString("ID_6206_5", resourceCulture);
            }
        }

        public static string ID_6206_6
        {
            get
            {
                return ResourceManager.GetString("ID_6206_6", resourceCulture);
            }
        }

        public static string ID_6206_7
        {
            get
            {
                return ResourceManager.GetString("ID_6206_7", resourceCulture);
            }
        }

        public static string ID_6206_8
        {
            get
            {
                return ResourceManager.GetString("ID_6206_8", resourceCulture);
            }
        }

        public static string ID_62060_1
        {
            get
            {
                return ResourceManager.GetString("ID_62060_1", resourceCulture);
            }
        }

        public static string ID_62061_1
        {
            get
            {
                return ResourceManager.GetString("ID_62061_1", resourceCulture);
            }
        }

        public static string ID_62062_1
        {
            get
            {
                return ResourceManager.GetString("ID_62062_1", resourceCulture);
            }
        }

        public static string ID_62063_1
        {
            get
            {
                return ResourceManager.GetString("ID_62063_1", resourceCulture);
            }
        }

        public static string ID_6207_1
        {
            get
            {
                return ResourceManager.GetString("ID_6207_1", resourceCulture);
            }
        }

        public static string ID_6207_2
        {
            get
            {
                return ResourceManager.GetString("ID_6207_2", resourceCulture);
            }
        }

        public static string ID_6207_3
        {
            get
            {
                return ResourceManager.GetString("ID_6207_3", resourceCulture);
            }
        }

        public static string ID_6207_4
        {
            get
            {
                return ResourceManager.GetString("ID_6207_4", resourceCulture);
            }
        }

        public static string ID_6207_5
        {
            get
            {
                return ResourceManager.GetString("ID_6207_5", resourceCulture);
            }
        }

        public static string ID_6207_6
        {
            get
            {
                return ResourceManager.GetString("ID_6207_6", resourceCulture);
            }
        }

        public static string ID_6207_7
        {
            get
            {
                return ResourceManager.GetString("ID_6207_7", resourceCulture);
            }
        }

        public static string ID_6207_8
        {
            get
            {
                return ResourceManager.GetString("ID_6207_8", resourceCulture);
            }
        }

        public static string ID_6208_1
        {
            get
            {
                return ResourceManager.GetString("ID_6208_1", resourceCulture);
            }
        }

        public static string ID_6208_2
        {
            get
            {
                return ResourceManager.GetString("ID_6208_2", resourceCulture);
            }
        }

        public static string ID_6208_3
        {
            get
            {
                return ResourceManager.GetString("ID_6208_3", resourceCulture);
            }
        }

        public static string ID_6208_4
        {
            get
            {
                return ResourceManager.GetString("ID_6208_4", resourceCulture);
            }
        }

        public static string ID_6208_5
        {
            get
            {
                return ResourceManager.GetString("ID_6208_5", resourceCulture);
            }
        }

        public static string ID_6208_6
        {
            get
            {
                return ResourceManager.GetString("ID_6208_6", resourceCulture);
            }
        }

        public static string ID_6208_7
        {
            get
            {
                return ResourceManager.GetString("ID_6208_7", resourceCulture);
            }
        }

        public static string ID_6208_8
        {
            get
            {
                return ResourceManager.GetString("ID_6208_8", resourceCulture);
            }
        }

        /// <summary>
        /// ID_6210 follows ID_6208_8 directly; there is no ID_6209 group. Code reaching for 6209
        /// text has no typed property here and would have to call GetString with the key text
        /// itself.
        /// </summary>
        public static string ID_6210_1
        {
            get
            {
                return ResourceManager.GetString("ID_6210_1", resourceCulture);
            }
        }

        public static string ID_6210_2
        {
            get
            {
                return ResourceManager.GetString("ID_6210_2", resourceCulture);
            }
        }

        public static string ID_6210_3
        {
            get
            {
                return ResourceManager.GetString("ID_6210_3", resourceCulture);
            }
        }

        public static string ID_6210_4
        {
            get
            {
                return ResourceManager.GetString("ID_6210_4", resourceCulture);
            }
        }

        public static string ID_6210_5
        {
            get
            {
                return ResourceManager.GetString("ID_6210_5", resourceCulture);
            }
        }

        public static string ID_6210_6
        {
            get
            {
                return ResourceManager.GetString("ID_6210_6", resourceCulture);
            }
        }

        public static string ID_6210_7
        {
            get
            {
                return ResourceManager.GetString("ID_6210_7", resourceCulture);
            }
        }

        public static string ID_6210_8
        {
            get
            {
                return ResourceManager.GetString("ID_6210_8", resourceCulture);
            }
        }
    }
}
