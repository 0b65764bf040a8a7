namespace Fenmelor.Lingua {
    public partial class Resource {
        
        public static string ID_16010_6 {
            get {
                return ResourceManager.GetString("ID_16010_6", resourceCulture);
            }
        }
        
        public static string ID_16011_1 {
            get {
                return ResourceManager.GetString("ID_16011_1", resourceCulture);
            }
        }
        
        public static string ID_16011_2 {
            get {
                return ResourceManager.GetString("ID_16011_2", resourceCulture);
            }
        }
        
        public static string ID_16011_3 {
            get {
                return ResourceManager.GetString("ID_16011_3", resourceCulture);
            }
        }
        
        public static string ID_16011_4 {
            get {
                return ResourceManager.GetString("ID_16011_4", resourceCulture);
            }
        }
        
        public static string ID_16011_5 {
            get {
                return ResourceManager.GetString("ID_16011_5", resourceCulture);
            }
        }
        
        public static string ID_16011_6 {
            get {
                return ResourceManager.GetString("ID_16011_6", resourceCulture);
            }
        }
        
        public static string ID_16011_7 {
            get {
                return ResourceManager.GetString("ID_16011_7", resourceCulture);
            }
        }
        
        public static string ID_16011_8 {
            get {
                return ResourceManager.GetString("ID_16011_8", resourceCulture);
            }
        }
        
        public static string ID_16011_9 {
            get {
                return ResourceManager.GetString("ID_16011_9", resourceCulture);
            }
        }
        
        public static string ID_16012_1 {
            get {
                return ResourceManager.GetString("ID_16012_1", resourceCulture);
            }
        }
        
        public static string ID_16012_2 {
            get {
                return ResourceManager.GetString("ID_16012_2", resourceCulture);
            }
        }
        
        public static string ID_16012_3 {
            get {
                return ResourceManager.GetString("ID_16012_3", resourceCulture);
            }
        }
        
        public static string ID_16012_4 {
            get {
                return ResourceManager.GetString("ID_16012_4", resourceCulture);
            }
        }
        
        public static string ID_16012_5 {
            get {
                return ResourceManager.GetString("ID_16012_5", resourceCulture);
            }
        }
        
        public static string ID_16012_6 {
            get {
                return ResourceManager.GetString("ID_16012_6", resourceCulture);
            }
        }
        
        public static string ID_16013_1 {
            get {
                return ResourceManager.GetString("ID_16013_1", resourceCulture);
            }
        }
        
        public static string ID_16013_2 {
            get {
                return ResourceManager.GetString("ID_16013_2", resourceCulture);
            }
        }
        
        public static string ID_16013_3 {
            get {
                return ResourceManager.GetString("ID_16013_3", resourceCulture);
            }
        }
        
        public static string ID_16013_4 {
            get {
                return ResourceManager.GetString("ID_16013_4", resourceCulture);
            }
        }
        
        public static string ID_16013_5 {
            get {
                return ResourceManager.GetString("ID_16013_5", resourceCulture);
            }
        }
        
        public static string ID_16013_6 {
            get {
                return ResourceManager.GetString("ID_16013_6", resourceCulture);
            }
        }
        
        public static string ID_16013_7 {
            get {
                return ResourceManager.GetString("ID_16013_7", resourceCulture);
            }
        }
        
        public static string ID_16013_8 {
            get {
                return ResourceManager.GetString("ID_16013_8", resourceCulture);
            }
        }
        
        public static string ID_16013_9 {
            get {
                return ResourceManager.GetString("ID_16013_9", resourceCulture);
            }
        }
        
        public static string ID_16014_1 {
            get {
                return ResourceManager.GetString("ID_16014_1", resourceCulture);
            }
        }
        
        public static string ID_16014_2 {
            get {
                return ResourceManager.GetString("ID_16014_2", resourceCulture);
            }
        }
        
        public static string ID_16014_3 {
            get {
                return ResourceManager.GetString("ID_16014_3", resourceCulture);
            }
        }
        
        public static string ID_16014_4 {
            get {
                return ResourceManager.GetString("ID_16014_4", resourceCulture);
            }
        }
        
        public static string ID_16014_5 {
            get {
                return ResourceManager.GetString("ID_16014_5", resourceCulture);
            }
        }
        
        public static string ID_16015_1 {
            get {
                return ResourceManager.GetString("ID_16015_1", resourceCulture);
            }
        }
        
        public static string ID_16015_2 {
            get {
                return ResourceManager.GetString("ID_16015_2", resourceCulture);
            }
        }
        
        public static string ID_16015_3 {
            get {
                return ResourceManager.GetString("ID_16015_3", resourceCulture);
            }
        }
        
        public static string ID_16015_4 {
            get {
                return ResourceManager.GetString("ID_16015_4", resourceCulture);
            }
        }
        
        public static string ID_16015_5 {
            get {
                return ResourceManager.GetString("ID_16015_5", resourceCulture);
            }
        }
        
        public static string ID_16015_6 {
            get {
                return ResourceManager.GetString("ID_16015_6", resourceCulture);
            }
        }
        
        public static string ID_16015_7 {
            get {
                return ResourceManager.GetString("ID_16015_7", resourceCulture);
            }
        }
        
        public static string ID_16015_8 {
            get {
                return ResourceManager.GetString("ID_16015_8", resourceCulture);
            }
        }
        
        public static string ID_16015_9 {
            get {
                return ResourceManager.GetString("ID_16015_9", resourceCulture);
            }
        }
        
        public static string ID_16016 {
            get {
                return ResourceManager.GetString("ID_16016", resourceCulture);
            }
        }
        
        public static string ID_16016_1 {
            get {
                return ResourceManager.GetString("ID_16016_1", resourceCulture);
            }
        }
        
        public static string ID_16016_2 {
            get {
                return ResourceManager.GetString("ID_16016_2", resourceCulture);
            }
        }
        
        public static string ID_16017_1 {
            get {
                return ResourceManager.GetString("ID_16017_1", resourceCulture);
            }
        }
        
        public static string ID_16017_2 {
            get {
                return ResourceManager.GetString("ID_16017_2", resourceCulture);
            }
        }
        
        public static string ID_16018_1 {
            get {
                return ResourceManager.GetString("ID_16018_1", resourceCulture);
            }
        }
        
        public static string ID_16018_2 {
            get {
                return ResourceManager.GetString("ID_16018_2", resourceCulture);
            }
        }
        
        public static string ID_16018_3 {
            get {
                return ResourceManager.GetString("ID_16018_3", resourceCulture);
            }
        }
        
        public static string ID_16018_4 {
            get {
                return ResourceManager.GetString("ID_16018_4", resourceCulture);
            }
        }
        
        public static string ID_16018_5 {
            get {
                return ResourceManager.GetString("ID_16018_5", resourceCulture);
            }
        }
        
        public static string ID_1602_1 {
            get {
                return ResourceManager.GetString("ID_1602_1", resourceCulture);
            }
        }
        
        public static string ID_16020_1 {
            get {
                return ResourceManager.GetString("ID_16020_1", resourceCulture);
            }
        }
        
        public static string ID_16020_2 {
            get {
                return ResourceManager.GetString("ID_16020_2", resourceCulture);
            }
        }
        
        public static string ID_16020_3 {
            get {
                return ResourceManager.GetString("ID_16020_3", resourceCulture);
            }
        }
        
        public static string ID_16020_4 {
            get {
                return ResourceManager.GetString("ID_16020_4", resourceCulture);
            }
        }
        
        public static string ID_16020_5 {
            get {
                return ResourceManager.GetString("ID_16020_5", resourceCulture);
            }
        }
        
        public static string ID_16020_6 {
            get {
                return ResourceManager.GetString("ID_16020_6", resourceCulture);
            }
        }
        
        public static string ID_16020_7 {
            get {
                return ResourceManager.GetString("ID_16020_7", resourceCulture);
            }
        }
        
        public static string ID_16020_8 {
            get {
                return ResourceManager.GetString("ID_16020_8", resourceCulture);
            }
        }
        
        public static string ID_16020_9 {
            get {
                return ResourceManager.GetString("ID_16020_9", resourceCulture);
            }
        }
        
        public static string ID_16021_1 {
            get {
                return ResourceManager.GetString("ID_16021_1", resourceCulture);
            }
        }
        
        public static string ID_16021_2 {
            get {
                return ResourceManager.GetString("ID_16021_2", resourceCulture);
            }
        }
        
        public static string ID_16022_1 {
            get {
                return ResourceManager.GetString("ID_16022_1", resourceCulture);
            }
        }
        
        public static string ID_16022_2 {
            get {
                return ResourceManager.GetString("ID_16022_2", resourceCulture);
            }
        }
        
        public static string ID_16023_1 {
            get {
                return ResourceManager.GetString("ID_16023_1", resourceCulture);
            }
        }
        
        public static string ID_16023_2 {
            get {
                return ResourceManager.GetString("ID_16023_2", resourceCulture);
            }
        }
        
        public static string ID_16024_1 {
            get {
                return ResourceManager.GetString("ID_16024_1", resourceCulture);
            }
        }
        
        public static string ID_16024_2 {
            get {
                return ResourceManager.GetString("ID_16024_2", resourceCulture);
            }
        }
        
        public static string ID_16025_1 {
            get {
                return ResourceManager.GetString("ID_16025_1", resourceCulture);
            }
        }
        
        public static string ID_16025_2 {
            get {
                return ResourceManager.GetString("ID_16025_2", resourceCulture);
            }
        }
        
        public static string ID_16026_1 {
            get {
                return ResourceManager.GetString("ID_16026_1", resourceCulture);
            }
        }
        
        public static string ID_16026_2 {
            get {
                return ResourceManager.GetString("ID_16026_2", resourceCulture);
            }
        }
        
        public static string ID_16027_1 {
            get {
                return ResourceManager.GetString("ID_16027_1", resourceCulture);
            }
        }
        
        public static string ID_16027_2 {
            get {
                return ResourceManager.GetString("ID_16027_2", resourceCulture);
            }
        }
        
        public static string ID_16027_3 {
            get {
                return ResourceManager.GetString("ID_16027_3", resourceCulture);
            }
        }
        
        public static string ID_16027_4 {
            get {
                return ResourceManager.GetString("ID_16027_4", resourceCulture);
            }
        }
        
        public static string ID_16028_1 {
            get {
                return ResourceManager.GetString("ID_16028_1", resourceCulture);
            }
        }
        
        public static string ID_16028_2 {
            get {
                return ResourceManager.GetString("ID_16028_2", resourceCulture);
            }
        }
        
        public static string ID_16029_1 {
            get {
                return ResourceManager.GetString("ID_16029_1", resourceCulture);
            }
        }
        
        public static string ID_16029_2 {
            get {
                return ResourceManager.GetString("ID_16029_2", resourceCulture);
            }
        }
        
        public static string ID_1603_1 {
            get {
                return ResourceManager.GetString("ID_1603_1", resourceCulture);
            }
        }
        
        public static string ID_16030_1 {
            get {
                return ResourceManager.GetString("ID_16030_1", resourceCulture);
            }
        }
        
        public static string ID_16030_2 {
            get {
                return ResourceManager.GetString("ID_16030_2", resourceCulture);
            }
        }
        
        public static string ID_16031_1 {
            get {
                return ResourceManager.GetString("ID_16031_1", resourceCulture);
            }
        }
        
        public static string ID_16031_2 {
            get {
                return ResourceManager.GetString("ID_16031_2", resourceCulture);
            }
        }
        
        public static string ID_16032_1 {
            get {
                return ResourceManager.GetString("ID_16032_1", resourceCulture);
            }
        }
        
        public static string ID_16032_2 {
            get {
                return ResourceManager.GetString("ID_16032_2", resourceCulture);
            }
        }
        
        public static string ID_16033_1 {
            get {
                return ResourceManager.GetString("ID_16033_1", resourceCulture);
            }
        }
        
        public static string ID_16033_2 {
            get {
                return ResourceManager.GetString("ID_16033_2", resourceCulture);
            }
        }
        
        public static string ID_16034_1 {
            get {
                return ResourceManager.GetString("ID_16034_1", resourceCulture);
            }
        }
        
        public static string ID_16034_2 {
            get {
                return ResourceManager.GetString("ID_16034_2", resourceCulture);
            }
        }
        
        public static string ID_16035_1 {
            get {
                return ResourceManager.GetString("ID_16035_1", resourceCulture);
            }
        }
        
        public static string ID_16035_2 {
            get {
                return ResourceManager.GetString("ID_16035_2", resourceCulture);
            }
        }
        
        public static string ID_16036_1 {
            get {
                return ResourceManager.GetString("ID_16036_1", resourceCulture);
            }
        }
        
        public static string ID_16036_2 {
            get {
                return ResourceManager.GetString("ID_16036_2", resourceCulture);
            }
        }
        
        public static string ID_16037_1 {
            get {
                return ResourceManager.GetString("ID_16037_1", resourceCulture);
            }
        }
        
        public static string ID_16037_2 {
            get {
                return ResourceManager.GetString("ID_16037_2", resourceCulture);
            }
        }
        
        public static string ID_16038_1 {
            get {
                return ResourceManager.GetString("ID_16038_1", resourceCulture);
            }
        }
        
        public static string ID_16038_2 {
            get {
                return ResourceManager.GetString("ID_16038_2", resourceCulture);
            }
        }
        
        public static string ID_16039_1 {
            get {
                return ResourceManager.GetString("ID_16039_1", resourceCulture);
            }
        }
        
        public static string ID_16039_2 {
            get {
                return ResourceManager.GetString("ID_16039_2", resourceCulture);
            }
        }
        
        public static string ID_16040_1 {
            get {
                return ResourceManager.GetString("ID_16040_1", resourceCulture);
            }
        }
        
        public static string ID_16040_2 {
            get {
                return ResourceManager.GetString("ID_16040_2", resourceCulture);
            }
        }
        
        public static string ID_16041_1 {
            get {
                return ResourceManager.GetString("ID_16041_1", resourceCulture);
            }
        }
        
        public static string ID_16041_2 {
            get {
                return ResourceManager.GetString("ID_16041_2", resourceCulture);
            }
        }
        
        public static string ID_16042_1 {
            get {
                return ResourceManager.GetString("ID_16042_1", resourceCulture);
            }
        }
        
        public static string ID_16042_2 {
            get {
                return ResourceManager.GetString("ID_16042_2", resourceCulture);
            }
        }
        
        public static string ID_16043_1 {
            get {
                return ResourceManager.GetString("ID_16043_1", resourceCulture);
            }
        }
        
        public static string ID_16043_2 {
            get {
                return ResourceManager.GetString("ID_16043_2", resourceCulture);
            }
        }
        
        public static string ID_16044_1 {
            get {
                return ResourceManager.GetString("ID_16044_1", resourceCulture);
            }
        }
        
        public static string ID_16044_2 {
            get {
                return ResourceManager.GetString("ID_16044_2", resourceCulture);
            }
        }
        
        public static string ID_16045_1 {
            get {
                return ResourceManager.GetString("ID_16045_1", resourceCulture);
            }
        }
        
        public static string ID_16045_2 {
            get {
                return ResourceManager.GetString("ID_16045_2", resourceCulture);
            }
        }
        
        public static string ID_16046_1 {
            get {
                return ResourceManager.GetString("ID_16046_1", resourceCulture);
            }
        }
        
        public static string ID_16046_2 {
            get {
                return ResourceManager.GetString("ID_16046_2", resourceCulture);
            }
        }
        
        public static string ID_16047_1 {
            get {
                return ResourceManager.GetString("ID_16047_1", resourceCulture);
            }
        }
        
        public static string ID_16047_2 {
            get {
                return ResourceManager.GetString("ID_16047_2", resourceCulture);
            }
        }
        
        public static string ID_16047_3 {
            get {
                return ResourceManager.GetString("ID_16047_3", resourceCulture);
            }
        }
        
        public static string ID_16048_1 {
            get {
                return ResourceManager.GetString("ID_16048_1", resourceCulture);
            }
        }
        
        public static string ID_16048_2 {
            get {
                return ResourceManager.GetString("ID_16048_2", resourceCulture);
            }
        }
        
        public static string ID_16049_1 {
            get {
                return ResourceManager.GetString("ID_16049_1", resourceCulture);
            }
        }
        
        public static string ID_16049_2 {
            get {
                return ResourceManager.GetString("ID_16049_2", resourceCulture);
            }
        }
        
        public static string ID_1604_1 {
            get {
                return ResourceManager.GetString("ID_1604_1", resourceCulture);
            }
        }
        
        public static string ID_16050_1 {
            get {
                return ResourceManager.GetString("ID_16050_1", resourceCulture);
            }
        }
        
        public static string ID_16050_2 {
            get {
                return ResourceManager.GetString("ID_16050_2", resourceCulture);
            }
        }
        
        public static string ID_16051_1 {
            get {
                return ResourceManager.GetString("ID_16051_1", resourceCulture);
            }
        }
        
        public static string ID_16051_2 {
            get {
                return ResourceManager.GetString("ID_16051_2", resourceCulture);
            }
        }
        
        public static string ID_16052_1 {
            get {
                return ResourceManager.GetString("ID_16052_1", resourceCulture);
            }
        }
        
        public static string ID_16052_2 {
            get {
                return ResourceManager.GetString("ID_16052_2", resourceCulture);
            }
        }
        
        public static string ID_16053_1 {
            get {
                return ResourceManager.GetString("ID_16053_1", resourceCulture);
            }
        }
        
        public static string ID_16053_2 {
            get {
                return ResourceManager.GetString("ID_16053_2", resourceCulture);
            }
        }
        
        public static string ID_16053_3 {
            get {
                return ResourceManager.GetString("ID_16053_3", resourceCulture);
            }
        }
        
        public static string ID_16054_1 {
            get {
                return ResourceManager.GetString("ID_16054_1", resourceCulture);
            }
        }
        
        public static string ID_16054_2 {
            get {
                return ResourceManager.GetString("ID_16054_2", resourceCulture);
            }
        }
        
        public static string ID_16054_3 {
            get {
                return ResourceManager.GetString("ID_16054_3", resourceCulture);
            }
        }
        
        public static string ID_16055_1 {
            get {
                return ResourceManager.GetString("ID_16055_1", resourceCulture);
            }
        }
        
        public static string ID_16055_2 {
            get {
                return ResourceManager.GetString("ID_16055_2", resourceCulture);
            }
        }
        
        public static string ID_16056_1 {
            get {
                return ResourceManager.GetString("ID_16056_1", resourceCulture);
            }
        }
        
        public static string ID_16056_2 {
            get {
                return ResourceManager.GetString("ID_16056_2", resourceCulture);
            }
        }
        
        public static string ID_16057_1 {
            get {
                return ResourceManager.GetString("ID_16057_1", resourceCulture);
            }
        }
        
        public static string ID_16057_2 {
            get {
                return ResourceManager.GetString("ID_16057_2", resourceCulture);
            }
        }
        
        public static string ID_16058_1 {
            get {
                return ResourceManager.GetString("ID_16058_1", resourceCulture);
            }
        }
        
        public static string ID_16058_2 {
            get {
                return ResourceManager.GetString("ID_16058_2", resourceCulture);
            }
        }
        
        public static string ID_16059_1 {
            get {
                return ResourceManager.GetString("ID_16059_1", resourceCulture);
            }
        }
        
        public static string ID_16059_2 {
            get {
                return ResourceManager.GetString("ID_16059_2", resourceCulture);
            }
        }
        
        public static string ID_16059_3 {
            get {
                return ResourceManager.GetString("ID_16059_3", resourceCulture);
            }
        }
        
        public static string ID_16060_1 {
            get {
                return ResourceManager.GetString("ID_16060_1", resourceCulture);
            }
        }
        
        public static string ID_16060_2 {
            get {
                return ResourceManager.GetString("ID_16060_2", resourceCulture);
            }
        }
        
        public static string ID_16061_1 {
            get {
                return ResourceManager.GetString("ID_16061_1", resourceCulture);
            }
        }
        
        public static string ID_16061_2 {
            get {
                return ResourceManager.GetString("ID_16061_2", resourceCulture);
            }
        }
        
        public static string ID_16062_1 {
            get {
                return ResourceManager.GetString("ID_16062_1", resourceCulture);
            }
        }
        
        public static string ID_16062_2 {
            get {
                return ResourceManager.GetString("ID_16062_2", resourceCulture);
            }
        }
        
        public static string ID_16063_1 {
            get {
                return ResourceManager.GetString("ID_16063_1", resourceCulture);
            }
        }
        
        public static string ID_16063_2 {
            get {
                return ResourceManager.GetString("ID_16063_2", resourceCulture);
            }
        }
        
        public static string ID_16063_3 {
            get {
                return ResourceManager.GetString("ID_16063_3", resourceCulture);
            }
        }
        
        public static string ID_16064_1 {
            get {
                return ResourceManager.GetString("ID_16064_1", resourceCulture);
            }
        }
        
        public static string ID_16064_2 {
            get {
                return ResourceManager.GetString("ID_16064_2", resourceCulture);
            }
        }
        
        public static string ID_16064_3 {
            get {
                return ResourceManager.GetString("ID_16064_3", resourceCulture);
            }
        }
        
        public static string ID_16065_1 {
            get {
                return ResourceManager.GetString("ID_16065_1", resourceCulture);
            }
        }
        
        public static string ID_16065_2 {
            get {
                return ResourceManager.GetString("ID_16065_2", resourceCulture);
            }
        }
        
        public static string ID_16066_1 {
            get {
                return ResourceManager.GetString("ID_16066_1", resourceCulture);
            }
        }
        
        public static string ID_16066_2 {
            get {
                return ResourceManager.GetString("ID_16066_2", resourceCulture);
            }
        }
        
        public static string ID_16067_1 {
            get {
                return ResourceManager.GetString("ID_16067_1", resourceCulture);
            }
        }
        
        public static string ID_16067_2 {
            get {
                return ResourceManager.GetString("ID_16067_2", resourceCulture);
            }
        }
        
        public static string ID_16068_1 {
            get {
                return ResourceManager.GetString("ID_16068_1", resourceCulture);
            }
        }
        
        public static string ID_16068_2 {
            get {
                return ResourceManager.GetString("ID_16068_2", resourceCulture);
            }
        }
        
        public static string ID_16069_1 {
            get {
                return ResourceManager.GetString("ID_16069_1", resourceCulture);
            }
        }
        
        public static string ID_16069_2 {
            get {
                return ResourceManager.GetString("ID_16069_2", resourceCulture);
            }
        }
        
        public static string ID_1607_1 {
            get {
                return ResourceManager.GetString("ID_1607_1", resourceCulture);
            }
        }
        
        public static string ID_16070_1 {
            get {
                return ResourceManager.GetString("ID_16070_1", resourceCulture);
            }
        }
        
        public static string ID_16070_2 {
            get {
                return ResourceManager.GetString("ID_16070_2", resourceCulture);
            }
        }
        
        public static string ID_16071_1 {
            get {
                return ResourceManager.GetString("ID_16071_1", resourceCulture);
            }
        }
        
        public static string ID_16071_2 {
            get {
                return ResourceManager.GetString("ID_16071_2", resourceCulture);
            }
        }
        
        public static string ID_16072_1 {
            get {
                return ResourceManager.GetString("ID_16072_1", resourceCulture);
            }
        }
        
        public static string ID_16072_2 {
            get {
                return ResourceManager.GetString("ID_16072_2", resourceCulture);
            }
        }
        
        public static string ID_16073_1 {
            get {
                return ResourceManager.GetString("ID_16073_1", resourceCulture);
            }
        }
        
        public static string ID_16073_2 {
            get {
                return ResourceManager.GetString("ID_16073_2", resourceCulture);
            }
        }
        
        public static string ID_16074_1 {
            get {
                return ResourceManager.GetString("ID_16074_1", resourceCulture);
            }
        }
        
        public static string ID_16074_2 {
            get {
                return ResourceManager.GetString("ID_16074_2", resourceCulture);
            }
        }
        
        public static string ID_16075_1 {
            get {
                return ResourceManager.GetString("ID_16075_1", resourceCulture);
            }
        }
        
        public static string ID_16075_2 {
            get {
                return ResourceManager.GetString("ID_16075_2", resourceCulture);
            }
        }
        
        public static string ID_16075_3 {
            get {
                return ResourceManager.GetString("ID_16075_3", resourceCulture);
            }
        }
        
        public static string ID_16075_4 {
            get {
                return ResourceManager.GetString("ID_16075_4", resourceCulture);
            }
        }
        
        public static string ID_16075_5 {
            get {
                return ResourceManager.GetString("ID_16075_5", resourceCulture);
            }
        }
        
        public static string ID_16075_6 {
            get {
                return ResourceManager.GetString("ID_16075_6", resourceCulture);
            }
        }
        
        public static string ID_16075_7 {
            get {
                return ResourceManager.GetString("ID_16075_7", resourceCulture);
            }
        }
        
        public static string ID_16076_1 {
            get {
                return ResourceManager.GetString("ID_16076_1", resourceCulture);
            }
        }
        
        public static string ID_16077_1 {
            get {
                return ResourceManager.GetString("ID_16077_1", resourceCulture);
            }
        }
        
        public static string ID_16077_2 {
            get {
                return ResourceManager.GetString("ID_16077_2", resourceCulture);
            }
        }
        
        public static string ID_16078_1 {
            get {
                return ResourceManager.GetString("ID_16078_1", resourceCulture);
            }
        }
        
        public static string ID_16079_1 {
            get {
                return ResourceManager.GetString("ID_16079_1", resourceCulture);
            }
        }
        
        public static string ID_16079_2 {
            get {
                return ResourceManager.GetString("ID_16079_2", resourceCulture);
            }
        }
        
        public static string ID_1608_1 {
            get {
                return ResourceManager.GetString("ID_1608_1", resourceCulture);
            }
        }
        
        public static string ID_16080_1 {
            get {
                return ResourceManager.GetString("ID_16080_1", resourceCulture);
            }
        }
        
        public static string ID_16080_2 {
            get {
                return ResourceManager.GetString("ID_16080_2", resourceCulture);
            }
        }
        
        public static string ID_16082_1 {
            get {
                return ResourceManager.GetString("ID_16082_1", resourceCulture);
            }
        }
        
        public static string ID_16082_2 {
            get {
                return ResourceManager.GetString("ID_16082_2", resourceCulture);
            }
        }
        
        public static string ID_16084_1 {
            get {
                return ResourceManager.GetString("ID_16084_1", resourceCulture);
            }
        }
        
        public static string ID_16084_2 {
            get {
                return ResourceManager.GetString("ID_16084_2", resourceCulture);
            }
        }
        
        public static string ID_16085_1 {
            get {
                return ResourceManager.GetString("ID_16085_1", resourceCulture);
            }
        }
        
        public static string ID_16085_2 {
            get {
                return ResourceManager.GetString("ID_16085_2", resourceCulture);
            }
        }
        
        public static string ID_16086_1 {
            get {
                return ResourceManager.GetString("ID_16086_1", resourceCulture);
            }
        }
        
        public static string ID_16086_2 {
            get {
                return ResourceManager.GetString("ID_16086_2", resourceCulture);
            }
        }
        
        public static string ID_16087_1 {
            get {
                return ResourceManager.GetString("ID_16087_1", resourceCulture);
            }
        }
        
        public static string ID_16087_2 {
            get {
                return ResourceManager.GetString("ID_16087_2", resourceCulture);
            }
        }
        
        public static string ID_16088_1 {
            get {
                return ResourceManager.GetString("ID_16088_1", resourceCulture);
            }
        }
        
        public static string ID_16088_2 {
            get {
                return ResourceManager.GetString("ID_16088_2", resourceCulture);
            }
        }
        
        public static string ID_16089_1 {
            get {
                return ResourceManager.GetString("ID_16089_1", resourceCulture);
            }
        }
        
        public static string ID_16089_2 {
            get {
                return ResourceManager.GetString("ID_16089_2", resourceCulture);
            }
        }
        
        public static string ID_1609_1 {
            get {
                return ResourceManager.GetString("ID_1609_1", resourceCulture);
            }
        }
        
        public static string ID_16090_1 {
            get {
                return ResourceManager.GetString("ID_16090_1", resourceCulture);
            }
        }
        
        public static string ID_16090_2 {
            get {
                return ResourceManager.GetString("ID_16090_2", resourceCulture);
            }
        }
        
        public static string ID_16091_1 {
            get {
                return ResourceManager.GetString("ID_16091_1", resourceCulture);
            }
        }
        
        public static string ID_16091_2 {
            get {
                return ResourceManager.GetString("ID_16091_2", resourceCulture);
            }
        }
        
        public static string ID_16092_1 {
            get {
                return ResourceManager.GetString("ID_16092_1", resourceCulture);
            }
        }
        
        public static string ID_16092_2 {
            get {
                return ResourceManager.GetString("ID_16092_2", resourceCulture);
            }
        }
        
        public static string ID_16092_3 {
            get {
                return ResourceManager.GetString("ID_16092_3", resourceCulture);
            }
        }
        
        public static string ID_16092_4 {
            get {
                return ResourceManager.GetString("ID_16092_4", resourceCulture);
            }
        }
        
        public static string ID_16093_1 {
            get {
                return ResourceManager.GetString("ID_16093_1", resourceCulture);
            }
        }
        
        public static string ID_16093_2 {
            get {
                return ResourceManager.GetString("ID_16093_2", resourceCulture);
            }
        }
        
        public static string ID_16094_1 {
            get {
                return ResourceManager.GetString("ID_16094_1", resourceCulture);
            }
        }
        
        public static string ID_16094_2 {
            get {
                return ResourceManager.GetString("ID_16094_2", resourceCulture);
            }
        }
        
        public static string ID_16095_1 {
            get {
                return ResourceManager.GetString("ID_16095_1", resourceCulture);
            }
        }
        
        public static string ID_16095_2 {
            get {
                return ResourceManager.GetString("ID_16095_2", resourceCulture);
            }
        }
        
        public static string ID_16096_1 {
            get {
                return ResourceManager.GetString("ID_16096_1", resourceCulture);
            }
        }
        
        public static string ID_16096_2 {
            get {
                return ResourceManager.GetString("ID_16096_2", resourceCulture);
            }
        }
        
        public static string ID_16097_1 {
            get {
                return ResourceManager.GetString("ID_16097_1", resourceCulture);
            }
        }
        
        public static string ID_16097_2 {
            get {
                return ResourceManager.GetString("ID_16097_2", resourceCulture);
            }
        }
        
        public static string ID_16098_1 {
            get {
                return ResourceManager.GetString("ID_16098_1", resourceCulture);
            }
        }
        
        public static string ID_16098_2 {
            get {
                return ResourceManager.GetString("ID_16098_2", resourceCulture);
            }
        }
        
        public static string ID_16099_1 {
            get {
                return ResourceManager.GetString("ID_16099_1", resourceCulture);
            }
        }
        
        public static string ID_1610_1 {
            get {
                return ResourceManager.GetString("ID_1610_1", resourceCulture);
            }
        }
        
        public static string ID_16100_1 {
            get {
                return ResourceManager.GetString("ID_16100_1", resourceCulture);
            }
        }
        
        public static string ID_16101_1 {
            get {
                return ResourceManager.GetString("ID_16101_1", resourceCulture);
            }
        }
        
        public static string ID_16101_2 {
            get {
                return ResourceManager.GetString("ID_16101_2", resourceCulture);
            }
        }
        
        public static string ID_16102_1 {
            get {
                return ResourceManager.GetString("ID_16102_1", resourceCulture);
            }
        }
        
        public static string ID_16102_2 {
            get {
                return ResourceManager.GetString("ID_16102_2", resourceCulture);
            }
        }
        
        public static string ID_16103_1 {
            get {
                return ResourceManager.GetString("ID_16103_1", resourceCulture);
            }
        }
        
        public static string ID_16103_2 {
            get {
                return ResourceManager.GetString("ID_16103_2", resourceCulture);
            }
        }
        
        public static string ID_16104_1 {
            get {
                return ResourceManager.GetString("ID_16104_1", resourceCulture);
            }
        }
        
        public static string ID_16105_1 {
            get {
                return ResourceManager.GetString("ID_16105_1", resourceCulture);
            }
        }
        
        public static string ID_16105_2 {
            get {
                return ResourceManager.GetString("ID_16105_2", resourceCulture);
            }
        }
        
        public static string ID_16106_1 {
            get {
                return ResourceManager.GetString("ID_16106_1", resourceCulture);
            }
        }
        
        public static string ID_16106_2 {
            get {
                return ResourceManager.GetString("ID_16106_2", resourceCulture);
            }
        }
        
        public static string ID_16108_1 {
            get {
                return ResourceManager.GetString("ID_16108_1", resourceCulture);
            }
        }
        
        public static string ID_16108_2 {
            get {
                return ResourceManager.GetString("ID_16108_2", resourceCulture);
            }
        }
        
        public static string ID_16109_1 {
            get {
                return ResourceManager.GetString("ID_16109_1", resourceCulture);
            }
        }
        
        public static string ID_16109_2 {
            get {
                return ResourceManager.GetString("ID_16109_2", resourceCulture);
            }
        }
        
        public static string ID_1611_1 {
            get {
                return ResourceManager.GetString("ID_1611_1", resourceCulture);
            }
        }
    }
}
