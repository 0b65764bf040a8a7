namespace Fenmelor.Lingua {
    /// <summary>
    ///   Een sterk getypeerde bronklasse voor het opzoeken van gelokaliseerde tekenreeksen enzovoort.
    /// </summary>
    // Deze klasse is automatisch gegenereerd door de klasse StronglyTypedResourceBuilder
    // via een hulpprogramma zoals ResGen of Visual Studio.
    // Als u een lid wilt toevoegen of verwijderen, bewerkt u het .ResX-bestand
    // en voert u ResGen opnieuw uit met de opdrachtregelschakelaar /str, of u bouwt
    // uw VS-project opnieuw op.
    public partial class Resource {
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19185_2 {
            get {
                return ResourceManager.GetString("ID_19185_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19185_3 {
            get {
                return ResourceManager.GetString("ID_19185_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19186 {
            get {
                return ResourceManager.GetString("ID_19186", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19186_1 {
            get {
                return ResourceManager.GetString("ID_19186_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19186_2 {
            get {
                return ResourceManager.GetString("ID_19186_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19186_3 {
            get {
                return ResourceManager.GetString("ID_19186_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19186_4 {
            get {
                return ResourceManager.GetString("ID_19186_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19187_1 {
            get {
                return ResourceManager.GetString("ID_19187_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19188_1 {
            get {
                return ResourceManager.GetString("ID_19188_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19189_1 {
            get {
                return ResourceManager.GetString("ID_19189_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19190_1 {
            get {
                return ResourceManager.GetString("ID_19190_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19191_1 {
            get {
                return ResourceManager.GetString("ID_19191_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19191_2 {
            get {
                return ResourceManager.GetString("ID_19191_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19192_1 {
            get {
                return ResourceManager.GetString("ID_19192_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19192_2 {
            get {
                return ResourceManager.GetString("ID_19192_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19193_1 {
            get {
                return ResourceManager.GetString("ID_19193_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19194_1 {
            get {
                return ResourceManager.GetString("ID_19194_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19195_1 {
            get {
                return ResourceManager.GetString("ID_19195_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19196_1 {
            get {
                return ResourceManager.GetString("ID_19196_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19197_1 {
            get {
                return ResourceManager.GetString("ID_19197_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19198_1 {
            get {
                return ResourceManager.GetString("ID_19198_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19199_1 {
            get {
                return ResourceManager.GetString("ID_19199_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19199_2 {
            get {
                return ResourceManager.GetString("ID_19199_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19199_3 {
            get {
                return ResourceManager.GetString("ID_19199_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19203_1 {
            get {
                return ResourceManager.GetString("ID_19203_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19203_2 {
            get {
                return ResourceManager.GetString("ID_19203_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19206_1 {
            get {
                return ResourceManager.GetString("ID_19206_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19207_1 {
            get {
                return ResourceManager.GetString("ID_19207_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19208_1 {
            get {
                return ResourceManager.GetString("ID_19208_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19208_2 {
            get {
                return ResourceManager.GetString("ID_19208_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19209_1 {
            get {
                return ResourceManager.GetString("ID_19209_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19209_2 {
            get {
                return ResourceManager.GetString("ID_19209_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19210_1 {
            get {
                return ResourceManager.GetString("ID_19210_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19210_2 {
            get {
                return ResourceManager.GetString("ID_19210_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19211_1 {
            get {
                return ResourceManager.GetString("ID_19211_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19212_1 {
            get {
                return ResourceManager.GetString("ID_19212_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19213_1 {
            get {
                return ResourceManager.GetString("ID_19213_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19214_1 {
            get {
                return ResourceManager.GetString("ID_19214_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19215_1 {
            get {
                return ResourceManager.GetString("ID_19215_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19216_1 {
            get {
                return ResourceManager.GetString("ID_19216_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19217_1 {
            get {
                return ResourceManager.GetString("ID_19217_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19218_1 {
            get {
                return ResourceManager.GetString("ID_19218_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19218_2 {
            get {
                return ResourceManager.GetString("ID_19218_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19219_1 {
            get {
                return ResourceManager.GetString("ID_19219_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19220_1 {
            get {
                return ResourceManager.GetString("ID_19220_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19221_1 {
            get {
                return ResourceManager.GetString("ID_19221_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19222_1 {
            get {
                return ResourceManager.GetString("ID_19222_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19223_1 {
            get {
                return ResourceManager.GetString("ID_19223_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19224_1 {
            get {
                return ResourceManager.GetString("ID_19224_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19224_2 {
            get {
                return ResourceManager.GetString("ID_19224_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19224_3 {
            get {
                return ResourceManager.GetString("ID_19224_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19224_4 {
            get {
                return ResourceManager.GetString("ID_19224_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19235_1 {
            get {
                return ResourceManager.GetString("ID_19235_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19236_1 {
            get {
                return ResourceManager.GetString("ID_19236_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19236_2 {
            get {
                return ResourceManager.GetString("ID_19236_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19236_3 {
            get {
                return ResourceManager.GetString("ID_19236_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19237_1 {
            get {
                return ResourceManager.GetString("ID_19237_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19238_1 {
            get {
                return ResourceManager.GetString("ID_19238_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19239_1 {
            get {
                return ResourceManager.GetString("ID_19239_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19240_1 {
            get {
                return ResourceManager.GetString("ID_19240_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19241_1 {
            get {
                return ResourceManager.GetString("ID_19241_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19242_1 {
            get {
                return ResourceManager.GetString("ID_19242_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19242_2 {
            get {
                return ResourceManager.GetString("ID_19242_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19243_1 {
            get {
                return ResourceManager.GetString("ID_19243_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19244_1 {
            get {
                return ResourceManager.GetString("ID_19244_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19245_1 {
            get {
                return ResourceManager.GetString("ID_19245_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19245_2 {
            get {
                return ResourceManager.GetString("ID_19245_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19246_1 {
            get {
                return ResourceManager.GetString("ID_19246_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19246_2 {
            get {
                return ResourceManager.GetString("ID_19246_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19247_1 {
            get {
                return ResourceManager.GetString("ID_19247_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19248_1 {
            get {
                return ResourceManager.GetString("ID_19248_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19249_1 {
            get {
                return ResourceManager.GetString("ID_19249_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19250_1 {
            get {
                return ResourceManager.GetString("ID_19250_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19250_2 {
            get {
                return ResourceManager.GetString("ID_19250_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19250_3 {
            get {
                return ResourceManager.GetString("ID_19250_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19251_1 {
            get {
                return ResourceManager.GetString("ID_19251_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19252_1 {
            get {
                return ResourceManager.GetString("ID_19252_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19252_2 {
            get {
                return ResourceManager.GetString("ID_19252_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19252_3 {
            get {
                return ResourceManager.GetString("ID_19252_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19252_4 {
            get {
                return ResourceManager.GetString("ID_19252_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19253_1 {
            get {
                return ResourceManager.GetString("ID_19253_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19253_2 {
            get {
                return ResourceManager.GetString("ID_19253_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19253_3 {
            get {
                return ResourceManager.GetString("ID_19253_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19253_4 {
            get {
                return ResourceManager.GetString("ID_19253_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19340 {
            get {
                return ResourceManager.GetString("ID_19340", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19340_1 {
            get {
                return ResourceManager.GetString("ID_19340_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19340_2 {
            get {
                return ResourceManager.GetString("ID_19340_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19400_1 {
            get {
                return ResourceManager.GetString("ID_19400_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19500_1 {
            get {
                return ResourceManager.GetString("ID_19500_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19501_1 {
            get {
                return ResourceManager.GetString("ID_19501_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19502_1 {
            get {
                return ResourceManager.GetString("ID_19502_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19502_2 {
            get {
                return ResourceManager.GetString("ID_19502_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19502_3 {
            get {
                return ResourceManager.GetString("ID_19502_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19503_1 {
            get {
                return ResourceManager.GetString("ID_19503_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19503_2 {
            get {
                return ResourceManager.GetString("ID_19503_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19504_1 {
            get {
                return ResourceManager.GetString("ID_19504_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19505_1 {
            get {
                return ResourceManager.GetString("ID_19505_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19506_1 {
            get {
                return ResourceManager.GetString("ID_19506_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19507_1 {
            get {
                return ResourceManager.GetString("ID_19507_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19508_1 {
            get {
                return ResourceManager.GetString("ID_19508_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19509_1 {
            get {
                return ResourceManager.GetString("ID_19509_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19510_1 {
            get {
                return ResourceManager.GetString("ID_19510_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19600_1 {
            get {
                return ResourceManager.GetString("ID_19600_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19601_1 {
            get {
                return ResourceManager.GetString("ID_19601_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19603_1 {
            get {
                return ResourceManager.GetString("ID_19603_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19604_1 {
            get {
                return ResourceManager.GetString("ID_19604_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19650_1 {
            get {
                return ResourceManager.GetString("ID_19650_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19700_1 {
            get {
                return ResourceManager.GetString("ID_19700_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19700_2 {
            get {
                return ResourceManager.GetString("ID_19700_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19700_3 {
            get {
                return ResourceManager.GetString("ID_19700_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19700_4 {
            get {
                return ResourceManager.GetString("ID_19700_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19700_5 {
            get {
                return ResourceManager.GetString("ID_19700_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19700_6 {
            get {
                return ResourceManager.GetString("ID_19700_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19700_7 {
            get {
                return ResourceManager.GetString("ID_19700_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19700_8 {
            get {
                return ResourceManager.GetString("ID_19700_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19701_1 {
            get {
                return ResourceManager.GetString("ID_19701_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19701_2 {
            get {
                return ResourceManager.GetString("ID_19701_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19701_3 {
            get {
                return ResourceManager.GetString("ID_19701_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19800_1 {
            get {
                return ResourceManager.GetString("ID_19800_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19800_2 {
            get {
                return ResourceManager.GetString("ID_19800_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19801_1 {
            get {
                return ResourceManager.GetString("ID_19801_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19801_2 {
            get {
                return ResourceManager.GetString("ID_19801_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19802_1 {
            get {
                return ResourceManager.GetString("ID_19802_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19803_1 {
            get {
                return ResourceManager.GetString("ID_19803_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19803_2 {
            get {
                return ResourceManager.GetString("ID_19803_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19804 {
            get {
                return ResourceManager.GetString("ID_19804", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19804_1 {
            get {
                return ResourceManager.GetString("ID_19804_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19804_2 {
            get {
                return ResourceManager.GetString("ID_19804_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19805_1 {
            get {
                return ResourceManager.GetString("ID_19805_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19806_1 {
            get {
                return ResourceManager.GetString("ID_19806_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19806_2 {
            get {
                return ResourceManager.GetString("ID_19806_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19807_1 {
            get {
                return ResourceManager.GetString("ID_19807_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19808_1 {
            get {
                return ResourceManager.GetString("ID_19808_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19809_1 {
            get {
                return ResourceManager.GetString("ID_19809_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19809_2 {
            get {
                return ResourceManager.GetString("ID_19809_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19810 {
            get {
                return ResourceManager.GetString("ID_19810", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19810_1 {
            get {
                return ResourceManager.GetString("ID_19810_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19810_2 {
            get {
                return ResourceManager.GetString("ID_19810_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19810_3 {
            get {
                return ResourceManager.GetString("ID_19810_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19810_4 {
            get {
                return ResourceManager.GetString("ID_19810_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19810_5 {
            get {
                return ResourceManager.GetString("ID_19810_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19810_6 {
            get {
                return ResourceManager.GetString("ID_19810_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19811 {
            get {
                return ResourceManager.GetString("ID_19811", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19811_1 {
            get {
                return ResourceManager.GetString("ID_19811_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19811_2 {
            get {
                return ResourceManager.GetString("ID_19811_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19811_3 {
            get {
                return ResourceManager.GetString("ID_19811_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19812 {
            get {
                return ResourceManager.GetString("ID_19812", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19812_1 {
            get {
                return ResourceManager.GetString("ID_19812_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19812_2 {
            get {
                return ResourceManager.GetString("ID_19812_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19813 {
            get {
                return ResourceManager.GetString("ID_19813", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19813_1 {
            get {
                return ResourceManager.GetString("ID_19813_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19813_2 {
            get {
                return ResourceManager.GetString("ID_19813_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19814 {
            get {
                return ResourceManager.GetString("ID_19814", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19814_1 {
            get {
                return ResourceManager.GetString("ID_19814_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19814_2 {
            get {
                return ResourceManager.GetString("ID_19814_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19814_3 {
            get {
                return ResourceManager.GetString("ID_19814_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19815 {
            get {
                return ResourceManager.GetString("ID_19815", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19815_1 {
            get {
                return ResourceManager.GetString("ID_19815_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19815_2 {
            get {
                return ResourceManager.GetString("ID_19815_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19816_1 {
            get {
                return ResourceManager.GetString("ID_19816_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19817 {
            get {
                return ResourceManager.GetString("ID_19817", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19817_1 {
            get {
                return ResourceManager.GetString("ID_19817_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19818 {
            get {
                return ResourceManager.GetString("ID_19818", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19818_1 {
            get {
                return ResourceManager.GetString("ID_19818_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19818_2 {
            get {
                return ResourceManager.GetString("ID_19818_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19819 {
            get {
                return ResourceManager.GetString("ID_19819", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19819_1 {
            get {
                return ResourceManager.GetString("ID_19819_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19819_2 {
            get {
                return ResourceManager.GetString("ID_19819_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19820 {
            get {
                return ResourceManager.GetString("ID_19820", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19820_1 {
            get {
                return ResourceManager.GetString("ID_19820_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19820_2 {
            get {
                return ResourceManager.GetString("ID_19820_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19821 {
            get {
                return ResourceManager.GetString("ID_19821", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19821_1 {
            get {
                return ResourceManager.GetString("ID_19821_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19821_2 {
            get {
                return ResourceManager.GetString("ID_19821_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19821_3 {
            get {
                return ResourceManager.GetString("ID_19821_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19821_4 {
            get {
                return ResourceManager.GetString("ID_19821_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19822 {
            get {
                return ResourceManager.GetString("ID_19822", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19822_1 {
            get {
                return ResourceManager.GetString("ID_19822_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19822_2 {
            get {
                return ResourceManager.GetString("ID_19822_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19823 {
            get {
                return ResourceManager.GetString("ID_19823", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19823_1 {
            get {
                return ResourceManager.GetString("ID_19823_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19823_2 {
            get {
                return ResourceManager.GetString("ID_19823_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19823_3 {
            get {
                return ResourceManager.GetString("ID_19823_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19824 {
            get {
                return ResourceManager.GetString("ID_19824", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19824_1 {
            get {
                return ResourceManager.GetString("ID_19824_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19824_2 {
            get {
                return ResourceManager.GetString("ID_19824_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19824_3 {
            get {
                return ResourceManager.GetString("ID_19824_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19825 {
            get {
                return ResourceManager.GetString("ID_19825", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19825_1 {
            get {
                return ResourceManager.GetString("ID_19825_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19825_2 {
            get {
                return ResourceManager.GetString("ID_19825_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19826 {
            get {
                return ResourceManager.GetString("ID_19826", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19826_1 {
            get {
                return ResourceManager.GetString("ID_19826_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19826_2 {
            get {
                return ResourceManager.GetString("ID_19826_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19827 {
            get {
                return ResourceManager.GetString("ID_19827", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19827_1 {
            get {
                return ResourceManager.GetString("ID_19827_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19827_2 {
            get {
                return ResourceManager.GetString("ID_19827_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19828 {
            get {
                return ResourceManager.GetString("ID_19828", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19828_1 {
            get {
                return ResourceManager.GetString("ID_19828_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19829 {
            get {
                return ResourceManager.GetString("ID_19829", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19829_1 {
            get {
                return ResourceManager.GetString("ID_19829_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19830 {
            get {
                return ResourceManager.GetString("ID_19830", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19830_1 {
            get {
                return ResourceManager.GetString("ID_19830_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19830_2 {
            get {
                return ResourceManager.GetString("ID_19830_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19831 {
            get {
                return ResourceManager.GetString("ID_19831", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19831_1 {
            get {
                return ResourceManager.GetString("ID_19831_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19831_2 {
            get {
                return ResourceManager.GetString("ID_19831_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19832 {
            get {
                return ResourceManager.GetString("ID_19832", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19832_1 {
            get {
                return ResourceManager.GetString("ID_19832_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19833 {
            get {
                return ResourceManager.GetString("ID_19833", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19833_1 {
            get {
                return ResourceManager.GetString("ID_19833_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19833_2 {
            get {
                return ResourceManager.GetString("ID_19833_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19834 {
            get {
                return ResourceManager.GetString("ID_19834", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19834_1 {
            get {
                return ResourceManager.GetString("ID_19834_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19834_2 {
            get {
                return ResourceManager.GetString("ID_19834_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19835 {
            get {
                return ResourceManager.GetString("ID_19835", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19835_1 {
            get {
                return ResourceManager.GetString("ID_19835_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19836 {
            get {
                return ResourceManager.GetString("ID_19836", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19836_1 {
            get {
                return ResourceManager.GetString("ID_19836_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19836_2 {
            get {
                return ResourceManager.GetString("ID_19836_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19837 {
            get {
                return ResourceManager.GetString("ID_19837", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19837_1 {
            get {
                return ResourceManager.GetString("ID_19837_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19837_2 {
            get {
                return ResourceManager.GetString("ID_19837_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19838 {
            get {
                return ResourceManager.GetString("ID_19838", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19838_1 {
            get {
                return ResourceManager.GetString("ID_19838_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19838_2 {
            get {
                return ResourceManager.GetString("ID_19838_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19839 {
            get {
                return ResourceManager.GetString("ID_19839", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19839_1 {
            get {
                return ResourceManager.GetString("ID_19839_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19839_2 {
            get {
                return ResourceManager.GetString("ID_19839_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19839_3 {
            get {
                return ResourceManager.GetString("ID_19839_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19840 {
            get {
                return ResourceManager.GetString("ID_19840", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19840_1 {
            get {
                return ResourceManager.GetString("ID_19840_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19840_2 {
            get {
                return ResourceManager.GetString("ID_19840_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19840_3 {
            get {
                return ResourceManager.GetString("ID_19840_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19841 {
            get {
                return ResourceManager.GetString("ID_19841", resourceCulture);
            }
        }

        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19841_1 {
            get {
                return ResourceManager.GetString("ID_19841_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19841_2 {
            get {
                return ResourceManager.GetString("ID_19841_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19842 {
            get {
                return ResourceManager.GetString("ID_19842", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19842_1 {
            get {
                return ResourceManager.GetString("ID_19842_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19842_2 {
            get {
                return ResourceManager.GetString("ID_19842_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19843 {
            get {
                return ResourceManager.GetString("ID_19843", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19843_1 {
            get {
                return ResourceManager.GetString("ID_19843_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19844 {
            get {
                return ResourceManager.GetString("ID_19844", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19844_1 {
            get {
                return ResourceManager.GetString("ID_19844_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19845 {
            get {
                return ResourceManager.GetString("ID_19845", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19845_1 {
            get {
                return ResourceManager.GetString("ID_19845_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19846 {
            get {
                return ResourceManager.GetString("ID_19846", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19846_1 {
            get {
                return ResourceManager.GetString("ID_19846_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19847 {
            get {
                return ResourceManager.GetString("ID_19847", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19847_1 {
            get {
                return ResourceManager.GetString("ID_19847_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19847_2 {
            get {
                return ResourceManager.GetString("ID_19847_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Geeft toegang tot een lookup-tabel voor opvragen van sterk getypeerde lokalisatieresources.
        /// </summary>
        public static string ID_19848 {
            get {
                return ResourceManager.GetString("ID_19848", resourceCulture);
            }
        }
    }
}
