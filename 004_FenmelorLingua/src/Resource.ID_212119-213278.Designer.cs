namespace Fenmelor.Lingua {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource {
        
        public static string ID_212119_1 {
            get {
                return ResourceManager.GetString("ID_212119_1", resourceCulture);
            }
        }
        
        public static string ID_212120_1 {
            get {
                return ResourceManager.GetString("ID_212120_1", resourceCulture);
            }
        }
        
        public static string ID_212121_1 {
            get {
                return ResourceManager.GetString("ID_212121_1", resourceCulture);
            }
        }
        
        public static string ID_212122_1 {
            get {
                return ResourceManager.GetString("ID_212122_1", resourceCulture);
            }
        }
        
        public static string ID_212123_1 {
            get {
                return ResourceManager.GetString("ID_212123_1", resourceCulture);
            }
        }
        
        public static string ID_212123_2 {
            get {
                return ResourceManager.GetString("ID_212123_2", resourceCulture);
            }
        }
        
        public static string ID_212124_1 {
            get {
                return ResourceManager.GetString("ID_212124_1", resourceCulture);
            }
        }
        
        public static string ID_212125_1 {
            get {
                return ResourceManager.GetString("ID_212125_1", resourceCulture);
            }
        }
        
        public static string ID_212126_1 {
            get {
                return ResourceManager.GetString("ID_212126_1", resourceCulture);
            }
        }
        
        public static string ID_212127_1 {
            get {
                return ResourceManager.GetString("ID_212127_1", resourceCulture);
            }
        }
        
        public static string ID_212128_1 {
            get {
                return ResourceManager.GetString("ID_212128_1", resourceCulture);
            }
        }
        
        public static string ID_212129_1 {
            get {
                return ResourceManager.GetString("ID_212129_1", resourceCulture);
            }
        }
        
        public static string ID_212130_1 {
            get {
                return ResourceManager.GetString("ID_212130_1", resourceCulture);
            }
        }
        
        public static string ID_212131_1 {
            get {
                return ResourceManager.GetString("ID_212131_1", resourceCulture);
            }
        }
        
        public static string ID_212132_1 {
            get {
                return ResourceManager.GetString("ID_212132_1", resourceCulture);
            }
        }
        
        public static string ID_212132_2 {
            get {
                return ResourceManager.GetString("ID_212132_2", resourceCulture);
            }
        }
        
        public static string ID_212132_3 {
            get {
                return ResourceManager.GetString("ID_212132_3", resourceCulture);
            }
        }
        
        public static string ID_212133_1 {
            get {
                return ResourceManager.GetString("ID_212133_1", resourceCulture);
            }
        }
        
        public static string ID_212134_1 {
            get {
                return ResourceManager.GetString("ID_212134_1", resourceCulture);
            }
        }
        
        public static string ID_212135_1 {
            get {
                return ResourceManager.GetString("ID_212135_1", resourceCulture);
            }
        }
        
        public static string ID_212136_1 {
            get {
                return ResourceManager.GetString("ID_212136_1", resourceCulture);
            }
        }
        
        public static string ID_212137_1 {
            get {
                return ResourceManager.GetString("ID_212137_1", resourceCulture);
            }
        }
        
        public static string ID_212138_1 {
            get {
                return ResourceManager.GetString("ID_212138_1", resourceCulture);
            }
        }
        
        public static string ID_212138_2 {
            get {
                return ResourceManager.GetString("ID_212138_2", resourceCulture);
            }
        }
        
        public static string ID_212139_1 {
            get {
                return ResourceManager.GetString("ID_212139_1", resourceCulture);
            }
        }
        
        public static string ID_212140_1 {
            get {
                return ResourceManager.GetString("ID_212140_1", resourceCulture);
            }
        }
        
        public static string ID_212140_2 {
            get {
                return ResourceManager.GetString("ID_212140_2", resourceCulture);
            }
        }
        
        public static string ID_212141_1 {
            get {
                return ResourceManager.GetString("ID_212141_1", resourceCulture);
            }
        }
        
        public static string ID_212142_1 {
            get {
                return ResourceManager.GetString("ID_212142_1", resourceCulture);
            }
        }
        
        public static string ID_212143_1 {
            get {
                return ResourceManager.GetString("ID_212143_1", resourceCulture);
            }
        }
        
        public static string ID_212144_1 {
            get {
                return ResourceManager.GetString("ID_212144_1", resourceCulture);
            }
        }
        
        public static string ID_212145_1 {
            get {
                return ResourceManager.GetString("ID_212145_1", resourceCulture);
            }
        }
        
        public static string ID_212146_1 {
            get {
                return ResourceManager.GetString("ID_212146_1", resourceCulture);
            }
        }
        
        public static string ID_212147_1 {
            get {
                return ResourceManager.GetString("ID_212147_1", resourceCulture);
            }
        }
        
        public static string ID_212148_1 {
            get {
                return ResourceManager.GetString("ID_212148_1", resourceCulture);
            }
        }
        
        public static string ID_212150_1 {
            get {
                return ResourceManager.GetString("ID_212150_1", resourceCulture);
            }
        }
        
        public static string ID_212151_1 {
            get {
                return ResourceManager.GetString("ID_212151_1", resourceCulture);
            }
        }
        
        public static string ID_212152_1 {
            get {
                return ResourceManager.GetString("ID_212152_1", resourceCulture);
            }
        }
        
        public static string ID_212160_1 {
            get {
                return ResourceManager.GetString("ID_212160_1", resourceCulture);
            }
        }
        
        public static string ID_212161_1 {
            get {
                return ResourceManager.GetString("ID_212161_1", resourceCulture);
            }
        }
        
        public static string ID_212170_1 {
            get {
                return ResourceManager.GetString("ID_212170_1", resourceCulture);
            }
        }
        
        public static string ID_212200_1 {
            get {
                return ResourceManager.GetString("ID_212200_1", resourceCulture);
            }
        }
        
        public static string ID_212201_1 {
            get {
                return ResourceManager.GetString("ID_212201_1", resourceCulture);
            }
        }
        
        public static string ID_212202_1 {
            get {
                return ResourceManager.GetString("ID_212202_1", resourceCulture);
            }
        }
        
        public static string ID_212203_1 {
            get {
                return ResourceManager.GetString("ID_212203_1", resourceCulture);
            }
        }
        
        public static string ID_212204_1 {
            get {
                return ResourceManager.GetString("ID_212204_1", resourceCulture);
            }
        }
        
        public static string ID_212205_1 {
            get {
                return ResourceManager.GetString("ID_212205_1", resourceCulture);
            }
        }
        
        public static string ID_212206_1 {
            get {
                return ResourceManager.GetString("ID_212206_1", resourceCulture);
            }
        }
        
        public static string ID_212207_1 {
            get {
                return ResourceManager.GetString("ID_212207_1", resourceCulture);
            }
        }
        
        public static string ID_212208_1 {
            get {
                return ResourceManager.GetString("ID_212208_1", resourceCulture);
            }
        }
        
        public static string ID_212209_1 {
            get {
                return ResourceManager.GetString("ID_212209_1", resourceCulture);
            }
        }
        
        public static string ID_212210_1 {
            get {
                return ResourceManager.GetString("ID_212210_1", resourceCulture);
            }
        }
        
        public static string ID_212210_2 {
            get {
                return ResourceManager.GetString("ID_212210_2", resourceCulture);
            }
        }
        
        public static string ID_212211_1 {
            get {
                return ResourceManager.GetString("ID_212211_1", resourceCulture);
            }
        }
        
        public static string ID_212211_2 {
            get {
                return ResourceManager.GetString("ID_212211_2", resourceCulture);
            }
        }
        
        public static string ID_212220_1 {
            get {
                return ResourceManager.GetString("ID_212220_1", resourceCulture);
            }
        }
        
        public static string ID_212221_1 {
            get {
                return ResourceManager.GetString("ID_212221_1", resourceCulture);
            }
        }
        
        public static string ID_212223_1 {
            get {
                return ResourceManager.GetString("ID_212223_1", resourceCulture);
            }
        }
        
        public static string ID_212223_2 {
            get {
                return ResourceManager.GetString("ID_212223_2", resourceCulture);
            }
        }
        
        public static string ID_212223_3 {
            get {
                return ResourceManager.GetString("ID_212223_3", resourceCulture);
            }
        }
        
        public static string ID_212223_4 {
            get {
                return ResourceManager.GetString("ID_212223_4", resourceCulture);
            }
        }
        
        public static string ID_212224_1 {
            get {
                return ResourceManager.GetString("ID_212224_1", resourceCulture);
            }
        }
        
        public static string ID_212225_1 {
            get {
                return ResourceManager.GetString("ID_212225_1", resourceCulture);
            }
        }
        
        public static string ID_212300_1 {
            get {
                return ResourceManager.GetString("ID_212300_1", resourceCulture);
            }
        }
        
        public static string ID_212301_1 {
            get {
                return ResourceManager.GetString("ID_212301_1", resourceCulture);
            }
        }
        
        public static string ID_212302_1 {
            get {
                return ResourceManager.GetString("ID_212302_1", resourceCulture);
            }
        }
        
        public static string ID_212303_1 {
            get {
                return ResourceManager.GetString("ID_212303_1", resourceCulture);
            }
        }
        
        public static string ID_212310_1 {
            get {
                return ResourceManager.GetString("ID_212310_1", resourceCulture);
            }
        }
        
        public static string ID_212311_1 {
            get {
                return ResourceManager.GetString("ID_212311_1", resourceCulture);
            }
        }
        
        public static string ID_212312_1 {
            get {
                return ResourceManager.GetString("ID_212312_1", resourceCulture);
            }
        }
        
        public static string ID_212312_2 {
            get {
                return ResourceManager.GetString("ID_212312_2", resourceCulture);
            }
        }
        
        public static string ID_212320_1 {
            get {
                return ResourceManager.GetString("ID_212320_1", resourceCulture);
            }
        }
        
        public static string ID_212321_1 {
            get {
                return ResourceManager.GetString("ID_212321_1", resourceCulture);
            }
        }
        
        public static string ID_212322_1 {
            get {
                return ResourceManager.GetString("ID_212322_1", resourceCulture);
            }
        }
        
        public static string ID_212330_1 {
            get {
                return ResourceManager.GetString("ID_212330_1", resourceCulture);
            }
        }
        
        public static string ID_212350_1 {
            get {
                return ResourceManager.GetString("ID_212350_1", resourceCulture);
            }
        }
        
        public static string ID_212360_1 {
            get {
                return ResourceManager.GetString("ID_212360_1", resourceCulture);
            }
        }
        
        public static string ID_212370_1 {
            get {
                return ResourceManager.GetString("ID_212370_1", resourceCulture);
            }
        }
        
        public static string ID_212371_1 {
            get {
                return ResourceManager.GetString("ID_212371_1", resourceCulture);
            }
        }
        
        public static string ID_213005_1 {
            get {
                return ResourceManager.GetString("ID_213005_1", resourceCulture);
            }
        }
        
        public static string ID_213006_1 {
            get {
                return ResourceManager.GetString("ID_213006_1", resourceCulture);
            }
        }
        
        public static string ID_213006_2 {
            get {
                return ResourceManager.GetString("ID_213006_2", resourceCulture);
            }
        }
        
        public static string ID_213007_1 {
            get {
                return ResourceManager.GetString("ID_213007_1", resourceCulture);
            }
        }
        
        public static string ID_213008_1 {
            get {
                return ResourceManager.GetString("ID_213008_1", resourceCulture);
            }
        }
        
        public static string ID_213009_1 {
            get {
                return ResourceManager.GetString("ID_213009_1", resourceCulture);
            }
        }
        
        public static string ID_213010_1 {
            get {
                return ResourceManager.GetString("ID_213010_1", resourceCulture);
            }
        }
        
        public static string ID_213015_1 {
            get {
                return ResourceManager.GetString("ID_213015_1", resourceCulture);
            }
        }
        
        public static string ID_213016_1 {
            get {
                return ResourceManager.GetString("ID_213016_1", resourceCulture);
            }
        }
        
        public static string ID_213017_1 {
            get {
                return ResourceManager.GetString("ID_213017_1", resourceCulture);
            }
        }
        
        public static string ID_213018_1 {
            get {
                return ResourceManager.GetString("ID_213018_1", resourceCulture);
            }
        }
        
        public static string ID_213019_1 {
            get {
                return ResourceManager.GetString("ID_213019_1", resourceCulture);
            }
        }
        
        public static string ID_213020_1 {
            get {
                return ResourceManager.GetString("ID_213020_1", resourceCulture);
            }
        }
        
        public static string ID_213021_1 {
            get {
                return ResourceManager.GetString("ID_213021_1", resourceCulture);
            }
        }
        
        public static string ID_213021_2 {
            get {
                return ResourceManager.GetString("ID_213021_2", resourceCulture);
            }
        }
        
        public static string ID_213022_1 {
            get {
                return ResourceManager.GetString("ID_213022_1", resourceCulture);
            }
        }
        
        public static string ID_213022_2 {
            get {
                return ResourceManager.GetString("ID_213022_2", resourceCulture);
            }
        }
        
        public static string ID_213022_3 {
            get {
                return ResourceManager.GetString("ID_213022_3", resourceCulture);
            }
        }
        
        public static string ID_213023_1 {
            get {
                return ResourceManager.GetString("ID_213023_1", resourceCulture);
            }
        }
        
        public static string ID_213024_1 {
            get {
                return ResourceManager.GetString("ID_213024_1", resourceCulture);
            }
        }
        
        public static string ID_213024_2 {
            get {
                return ResourceManager.GetString("ID_213024_2", resourceCulture);
            }
        }
        
        public static string ID_213025_1 {
            get {
                return ResourceManager.GetString("ID_213025_1", resourceCulture);
            }
        }
        
        public static string ID_213026_1 {
            get {
                return ResourceManager.GetString("ID_213026_1", resourceCulture);
            }
        }
        
        public static string ID_213026_2 {
            get {
                return ResourceManager.GetString("ID_213026_2", resourceCulture);
            }
        }
        
        public static string ID_213027_1 {
            get {
                return ResourceManager.GetString("ID_213027_1", resourceCulture);
            }
        }
        
        public static string ID_213027_2 {
            get {
                return ResourceManager.GetString("ID_213027_2", resourceCulture);
            }
        }
        
        public static string ID_213028_1 {
            get {
                return ResourceManager.GetString("ID_213028_1", resourceCulture);
            }
        }
        
        public static string ID_213029_1 {
            get {
                return ResourceManager.GetString("ID_213029_1", resourceCulture);
            }
        }
        
        public static string ID_213030_1 {
            get {
                return ResourceManager.GetString("ID_213030_1", resourceCulture);
            }
        }
        
        public static string ID_213031_1 {
            get {
                return ResourceManager.GetString("ID_213031_1", resourceCulture);
            }
        }
        
        public static string ID_213035_1 {
            get {
                return ResourceManager.GetString("ID_213035_1", resourceCulture);
            }
        }
        
        public static string ID_213035_2 {
            get {
                return ResourceManager.GetString("ID_213035_2", resourceCulture);
            }
        }
        
        public static string ID_213036_1 {
            get {
                return ResourceManager.GetString("ID_213036_1", resourceCulture);
            }
        }
        
        public static string ID_213036_2 {
            get {
                return ResourceManager.GetString("ID_213036_2", resourceCulture);
            }
        }
        
        public static string ID_213040_1 {
            get {
                return ResourceManager.GetString("ID_213040_1", resourceCulture);
            }
        }
        
        public static string ID_213050_1 {
            get {
                return ResourceManager.GetString("ID_213050_1", resourceCulture);
            }
        }
        
        public static string ID_213050_2 {
            get {
                return ResourceManager.GetString("ID_213050_2", resourceCulture);
            }
        }
        
        public static string ID_213051_1 {
            get {
                return ResourceManager.GetString("ID_213051_1", resourceCulture);
            }
        }
        
        public static string ID_213052_1 {
            get {
                return ResourceManager.GetString("ID_213052_1", resourceCulture);
            }
        }
        
        public static string ID_213053_1 {
            get {
                return ResourceManager.GetString("ID_213053_1", resourceCulture);
            }
        }
        
        public static string ID_213054_1 {
            get {
                return ResourceManager.GetString("ID_213054_1", resourceCulture);
            }
        }
        
        public static string ID_213055_1 {
            get {
                return ResourceManager.GetString("ID_213055_1", resourceCulture);
            }
        }
        
        public static string ID_213060_1 {
            get {
                return ResourceManager.GetString("ID_213060_1", resourceCulture);
            }
        }
        
        public static string ID_213061_1 {
            get {
                return ResourceManager.GetString("ID_213061_1", resourceCulture);
            }
        }
        
        public static string ID_213062_1 {
            get {
                return ResourceManager.GetString("ID_213062_1", resourceCulture);
            }
        }
        
        public static string ID_213063_1 {
            get {
                return ResourceManager.GetString("ID_213063_1", resourceCulture);
            }
        }
        
        public static string ID_213064_1 {
            get {
                return ResourceManager.GetString("ID_213064_1", resourceCulture);
            }
        }
        
        public static string ID_213070_1 {
            get {
                return ResourceManager.GetString("ID_213070_1", resourceCulture);
            }
        }
        
        public static string ID_213071_1 {
            get {
                return ResourceManager.GetString("ID_213071_1", resourceCulture);
            }
        }
        
        public static string ID_213080_1 {
            get {
                return ResourceManager.GetString("ID_213080_1", resourceCulture);
            }
        }
        
        public static string ID_213081_1 {
            get {
                return ResourceManager.GetString("ID_213081_1", resourceCulture);
            }
        }
        
        public static string ID_213090_1 {
            get {
                return ResourceManager.GetString("ID_213090_1", resourceCulture);
            }
        }
        
        public static string ID_213100_1 {
            get {
                return ResourceManager.GetString("ID_213100_1", resourceCulture);
            }
        }
        
        public static string ID_213101_1 {
            get {
                return ResourceManager.GetString("ID_213101_1", resourceCulture);
            }
        }
        
        public static string ID_213102_1 {
            get {
                return ResourceManager.GetString("ID_213102_1", resourceCulture);
            }
        }
        
        public static string ID_213103_1 {
            get {
                return ResourceManager.GetString("ID_213103_1", resourceCulture);
            }
        }
        
        public static string ID_213104_1 {
            get {
                return ResourceManager.GetString("ID_213104_1", resourceCulture);
            }
        }
        
        public static string ID_213105_1 {
            get {
                return ResourceManager.GetString("ID_213105_1", resourceCulture);
            }
        }
        
        public static string ID_213120_1 {
            get {
                return ResourceManager.GetString("ID_213120_1", resourceCulture);
            }
        }
        
        public static string ID_213120_2 {
            get {
                return ResourceManager.GetString("ID_213120_2", resourceCulture);
            }
        }
        
        public static string ID_213120_3 {
            get {
                return ResourceManager.GetString("ID_213120_3", resourceCulture);
            }
        }
        
        public static string ID_213120_4 {
            get {
                return ResourceManager.GetString("ID_213120_4", resourceCulture);
            }
        }
        
        public static string ID_213120_5 {
            get {
                return ResourceManager.GetString("ID_213120_5", resourceCulture);
            }
        }
        
        public static string ID_213121_1 {
            get {
                return ResourceManager.GetString("ID_213121_1", resourceCulture);
            }
        }
        
        public static string ID_213122_1 {
            get {
                return ResourceManager.GetString("ID_213122_1", resourceCulture);
            }
        }
        
        public static string ID_213123_1 {
            get {
                return ResourceManager.GetString("ID_213123_1", resourceCulture);
            }
        }
        
        public static string ID_213125_1 {
            get {
                return ResourceManager.GetString("ID_213125_1", resourceCulture);
            }
        }
        
        public static string ID_213125_2 {
            get {
                return ResourceManager.GetString("ID_213125_2", resourceCulture);
            }
        }
        
        public static string ID_213125_3 {
            get {
                return ResourceManager.GetString("ID_213125_3", resourceCulture);
            }
        }
        
        public static string ID_213125_4 {
            get {
                return ResourceManager.GetString("ID_213125_4", resourceCulture);
            }
        }
        
        public static string ID_213125_5 {
            get {
                return ResourceManager.GetString("ID_213125_5", resourceCulture);
            }
        }
        
        public static string ID_213125_6 {
            get {
                return ResourceManager.GetString("ID_213125_6", resourceCulture);
            }
        }
        
        public static string ID_213126_1 {
            get {
                return ResourceManager.GetString("ID_213126_1", resourceCulture);
            }
        }
        
        public static string ID_213127_1 {
            get {
                return ResourceManager.GetString("ID_213127_1", resourceCulture);
            }
        }
        
        public static string ID_213128_1 {
            get {
                return ResourceManager.GetString("ID_213128_1", resourceCulture);
            }
        }
        
        public static string ID_213130_1 {
            get {
                return ResourceManager.GetString("ID_213130_1", resourceCulture);
            }
        }
        
        public static string ID_213140_1 {
            get {
                return ResourceManager.GetString("ID_213140_1", resourceCulture);
            }
        }
        
        public static string ID_213150_1 {
            get {
                return ResourceManager.GetString("ID_213150_1", resourceCulture);
            }
        }
        
        public static string ID_213150_2 {
            get {
                return ResourceManager.GetString("ID_213150_2", resourceCulture);
            }
        }
        
        public static string ID_213151_1 {
            get {
                return ResourceManager.GetString("ID_213151_1", resourceCulture);
            }
        }
        
        public static string ID_213151_2 {
            get {
                return ResourceManager.GetString("ID_213151_2", resourceCulture);
            }
        }
        
        public static string ID_213152_1 {
            get {
                return ResourceManager.GetString("ID_213152_1", resourceCulture);
            }
        }
        
        public static string ID_213153_1 {
            get {
                return ResourceManager.GetString("ID_213153_1", resourceCulture);
            }
        }
        
        public static string ID_213154_1 {
            get {
                return ResourceManager.GetString("ID_213154_1", resourceCulture);
            }
        }
        
        public static string ID_213155_1 {
            get {
                return ResourceManager.GetString("ID_213155_1", resourceCulture);
            }
        }
        
        public static string ID_213156_1 {
            get {
                return ResourceManager.GetString("ID_213156_1", resourceCulture);
            }
        }
        
        public static string ID_213156_2 {
            get {
                return ResourceManager.GetString("ID_213156_2", resourceCulture);
            }
        }
        
        public static string ID_213160_1 {
            get {
                return ResourceManager.GetString("ID_213160_1", resourceCulture);
            }
        }
        
        public static string ID_213161_1 {
            get {
                return ResourceManager.GetString("ID_213161_1", resourceCulture);
            }
        }
        
        public static string ID_213161_2 {
            get {
                return ResourceManager.GetString("ID_213161_2", resourceCulture);
            }
        }
        
        public static string ID_213161_3 {
            get {
                return ResourceManager.GetString("ID_213161_3", resourceCulture);
            }
        }
        
        public static string ID_213162_1 {
            get {
                return ResourceManager.GetString("ID_213162_1", resourceCulture);
            }
        }
        
        public static string ID_213163_1 {
            get {
                return ResourceManager.GetString("ID_213163_1", resourceCulture);
            }
        }
        
        public static string ID_213180_1 {
            get {
                return ResourceManager.GetString("ID_213180_1", resourceCulture);
            }
        }
        
        public static string ID_213181_1 {
            get {
                return ResourceManager.GetString("ID_213181_1", resourceCulture);
            }
        }
        
        public static string ID_213200_1 {
            get {
                return ResourceManager.GetString("ID_213200_1", resourceCulture);
            }
        }
        
        public static string ID_213201_1 {
            get {
                return ResourceManager.GetString("ID_213201_1", resourceCulture);
            }
        }
        
        public static string ID_213202_1 {
            get {
                return ResourceManager.GetString("ID_213202_1", resourceCulture);
            }
        }
        
        public static string ID_213202_2 {
            get {
                return ResourceManager.GetString("ID_213202_2", resourceCulture);
            }
        }
        
        public static string ID_213203_1 {
            get {
                return ResourceManager.GetString("ID_213203_1", resourceCulture);
            }
        }
        
        public static string ID_213203_2 {
            get {
                return ResourceManager.GetString("ID_213203_2", resourceCulture);
            }
        }
        
        public static string ID_213203_3 {
            get {
                return ResourceManager.GetString("ID_213203_3", resourceCulture);
            }
        }
        
        public static string ID_213204_1 {
            get {
                return ResourceManager.GetString("ID_213204_1", resourceCulture);
            }
        }
        
        public static string ID_213205_1 {
            get {
                return ResourceManager.GetString("ID_213205_1", resourceCulture);
            }
        }
        
        public static string ID_213206_1 {
            get {
                return ResourceManager.GetString("ID_213206_1", resourceCulture);
            }
        }
        
        public static string ID_213207_1 {
            get {
                return ResourceManager.GetString("ID_213207_1", resourceCulture);
            }
        }
        
        public static string ID_213208_1 {
            get {
                return ResourceManager.GetString("ID_213208_1", resourceCulture);
            }
        }
        
        public static string ID_213209_1 {
            get {
                return ResourceManager.GetString("ID_213209_1", resourceCulture);
            }
        }
        
        public static string ID_213210_1 {
            get {
                return ResourceManager.GetString("ID_213210_1", resourceCulture);
            }
        }
        
        public static string ID_213215_1 {
            get {
                return ResourceManager.GetString("ID_213215_1", resourceCulture);
            }
        }
        
        public static string ID_213220_1 {
            get {
                return ResourceManager.GetString("ID_213220_1", resourceCulture);
            }
        }
        
        public static string ID_213221_1 {
            get {
                return ResourceManager.GetString("ID_213221_1", resourceCulture);
            }
        }
        
        public static string ID_213222_1 {
            get {
                return ResourceManager.GetString("ID_213222_1", resourceCulture);
            }
        }
        
        public static string ID_213225_1 {
            get {
                return ResourceManager.GetString("ID_213225_1", resourceCulture);
            }
        }
        
        public static string ID_213226_1 {
            get {
                return ResourceManager.GetString("ID_213226_1", resourceCulture);
            }
        }
        
        public static string ID_213227_1 {
            get {
                return ResourceManager.GetString("ID_213227_1", resourceCulture);
            }
        }
        
        public static string ID_213228_1 {
            get {
                return ResourceManager.GetString("ID_213228_1", resourceCulture);
            }
        }
        
        public static string ID_213229_1 {
            get {
                return ResourceManager.GetString("ID_213229_1", resourceCulture);
            }
        }
        
        public static string ID_213230_1 {
            get {
                return ResourceManager.GetString("ID_213230_1", resourceCulture);
            }
        }
        
        public static string ID_213231_1 {
            get {
                return ResourceManager.GetString("ID_213231_1", resourceCulture);
            }
        }
        
        public static string ID_213232_1 {
            get {
                return ResourceManager.GetString("ID_213232_1", resourceCulture);
            }
        }
        
        public static string ID_213233_1 {
            get {
                return ResourceManager.GetString("ID_213233_1", resourceCulture);
            }
        }
        
        public static string ID_213234_1 {
            get {
                return ResourceManager.GetString("ID_213234_1", resourceCulture);
            }
        }
        
        public static string ID_213235_1 {
            get {
                return ResourceManager.GetString("ID_213235_1", resourceCulture);
            }
        }
        
        public static string ID_213236_1 {
            get {
                return ResourceManager.GetString("ID_213236_1", resourceCulture);
            }
        }
        
        public static string ID_213237_1 {
            get {
                return ResourceManager.GetString("ID_213237_1", resourceCulture);
            }
        }
        
        public static string ID_213238_1 {
            get {
                return ResourceManager.GetString("ID_213238_1", resourceCulture);
            }
        }
        
        public static string ID_213239_1 {
            get {
                return ResourceManager.GetString("ID_213239_1", resourceCulture);
            }
        }
        
        public static string ID_213240_1 {
            get {
                return ResourceManager.GetString("ID_213240_1", resourceCulture);
            }
        }
        
        public static string ID_213241_1 {
            get {
                return ResourceManager.GetString("ID_213241_1", resourceCulture);
            }
        }
        
        public static string ID_213242_1 {
            get {
                return ResourceManager.GetString("ID_213242_1", resourceCulture);
            }
        }
        
        public static string ID_213243_1 {
            get {
                return ResourceManager.GetString("ID_213243_1", resourceCulture);
            }
        }
        
        public static string ID_213244_1 {
            get {
                return ResourceManager.GetString("ID_213244_1", resourceCulture);
            }
        }
        
        public static string ID_213245_1 {
            get {
                return ResourceManager.GetString("ID_213245_1", resourceCulture);
            }
        }
        
        public static string ID_213246_1 {
            get {
                return ResourceManager.GetString("ID_213246_1", resourceCulture);
            }
        }
        
        public static string ID_213247_1 {
            get {
                return ResourceManager.GetString("ID_213247_1", resourceCulture);
            }
        }
        
        public static string ID_213248_1 {
            get {
                return ResourceManager.GetString("ID_213248_1", resourceCulture);
            }
        }
        
        public static string ID_213248_2 {
            get {
                return ResourceManager.GetString("ID_213248_2", resourceCulture);
            }
        }
        
        public static string ID_213248_3 {
            get {
                return ResourceManager.GetString("ID_213248_3", resourceCulture);
            }
        }
        
        public static string ID_213248_4 {
            get {
                return ResourceManager.GetString("ID_213248_4", resourceCulture);
            }
        }
        
        public static string ID_213249_1 {
            get {
                return ResourceManager.GetString("ID_213249_1", resourceCulture);
            }
        }
        
        public static string ID_213249_2 {
            get {
                return ResourceManager.GetString("ID_213249_2", resourceCulture);
            }
        }
        
        public static string ID_213250_1 {
            get {
                return ResourceManager.GetString("ID_213250_1", resourceCulture);
            }
        }
        
        public static string ID_213251_1 {
            get {
                return ResourceManager.GetString("ID_213251_1", resourceCulture);
            }
        }
        
        public static string ID_213252_1 {
            get {
                return ResourceManager.GetString("ID_213252_1", resourceCulture);
            }
        }
        
        public static string ID_213253_1 {
            get {
                return ResourceManager.GetString("ID_213253_1", resourceCulture);
            }
        }
        
        public static string ID_213254_1 {
            get {
                return ResourceManager.GetString("ID_213254_1", resourceCulture);
            }
        }
        
        public static string ID_213255_1 {
            get {
                return ResourceManager.GetString("ID_213255_1", resourceCulture);
            }
        }
        
        public static string ID_213256_1 {
            get {
                return ResourceManager.GetString("ID_213256_1", resourceCulture);
            }
        }
        
        public static string ID_213257_1 {
            get {
                return ResourceManager.GetString("ID_213257_1", resourceCulture);
            }
        }
        
        public static string ID_213258_1 {
            get {
                return ResourceManager.GetString("ID_213258_1", resourceCulture);
            }
        }
        
        public static string ID_213259_1 {
            get {
                return ResourceManager.GetString("ID_213259_1", resourceCulture);
            }
        }
        
        public static string ID_213260_1 {
            get {
                return ResourceManager.GetString("ID_213260_1", resourceCulture);
            }
        }
        
        public static string ID_213261_1 {
            get {
                return ResourceManager.GetString("ID_213261_1", resourceCulture);
            }
        }
        
        public static string ID_213262_1 {
            get {
                return ResourceManager.GetString("ID_213262_1", resourceCulture);
            }
        }
        
        public static string ID_213265_1 {
            get {
                return ResourceManager.GetString("ID_213265_1", resourceCulture);
            }
        }
        
        public static string ID_213265_2 {
            get {
                return ResourceManager.GetString("ID_213265_2", resourceCulture);
            }
        }
        
        public static string ID_213266_1 {
            get {
                return ResourceManager.GetString("ID_213266_1", resourceCulture);
            }
        }
        
        public static string ID_213267_1 {
            get {
                return ResourceManager.GetString("ID_213267_1", resourceCulture);
            }
        }
        
        public static string ID_213270_1 {
            get {
                return ResourceManager.GetString("ID_213270_1", resourceCulture);
            }
        }
        
        public static string ID_213271_1 {
            get {
                return ResourceManager.GetString("ID_213271_1", resourceCulture);
            }
        }
        
        public static string ID_213272_1 {
            get {
                return ResourceManager.GetString("ID_213272_1", resourceCulture);
            }
        }
        
        public static string ID_213272_2 {
            get {
                return ResourceManager.GetString("ID_213272_2", resourceCulture);
            }
        }
        
        public static string ID_213273_1 {
            get {
                return ResourceManager.GetString("ID_213273_1", resourceCulture);
            }
        }
        
        public static string ID_213274_1 {
            get {
                return ResourceManager.GetString("ID_213274_1", resourceCulture);
            }
        }
        
        public static string ID_213275_1 {
            get {
                return ResourceManager.GetString("ID_213275_1", resourceCulture);
            }
        }
        
        public static string ID_213276_1 {
            get {
                return ResourceManager.GetString("ID_213276_1", resourceCulture);
            }
        }
        
        public static string ID_213277_1 {
            get {
                return ResourceManager.GetString("ID_213277_1", resourceCulture);
            }
        }
        
        public static string ID_213278_1 {
            get {
                return ResourceManager.GetString("ID_213278_1", resourceCulture);
            }
        }
    }
}
