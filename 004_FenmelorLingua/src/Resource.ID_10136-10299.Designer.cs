namespace Fenmelor.Lingua {
    public partial class Resource {
        public static string ID_10136_1 {
            get {
                return ResourceManager.GetString("ID_10136_1", resourceCulture);
            }
        }
        
        public static string ID_10136_2 {
            get {
                return ResourceManager.GetString("ID_10136_2", resourceCulture);
            }
        }
        
        public static string ID_10137_1 {
            get {
                return ResourceManager.GetString("ID_10137_1", resourceCulture);
            }
        }
        
        public static string ID_10137_2 {
            get {
                return ResourceManager.GetString("ID_10137_2", resourceCulture);
            }
        }
        
        public static string ID_10138_1 {
            get {
                return ResourceManager.GetString("ID_10138_1", resourceCulture);
            }
        }
        
        public static string ID_10138_2 {
            get {
                return ResourceManager.GetString("ID_10138_2", resourceCulture);
            }
        }
        
        public static string ID_10139_1 {
            get {
                return ResourceManager.GetString("ID_10139_1", resourceCulture);
            }
        }
        
        public static string ID_1014_1 {
            get {
                return ResourceManager.GetString("ID_1014_1", resourceCulture);
            }
        }
        
        public static string ID_1014_2 {
            get {
                return ResourceManager.GetString("ID_1014_2", resourceCulture);
            }
        }
        
        public static string ID_10140_1 {
            get {
                return ResourceManager.GetString("ID_10140_1", resourceCulture);
            }
        }
        
        public static string ID_10141_1 {
            get {
                return ResourceManager.GetString("ID_10141_1", resourceCulture);
            }
        }
        
        public static string ID_10142_1 {
            get {
                return ResourceManager.GetString("ID_10142_1", resourceCulture);
            }
        }
        
        public static string ID_10143_1 {
            get {
                return ResourceManager.GetString("ID_10143_1", resourceCulture);
            }
        }
        
        public static string ID_10144_1 {
            get {
                return ResourceManager.GetString("ID_10144_1", resourceCulture);
            }
        }
        
        public static string ID_10145_1 {
            get {
                return ResourceManager.GetString("ID_10145_1", resourceCulture);
            }
        }
        
        public static string ID_10146_1 {
            get {
                return ResourceManager.GetString("ID_10146_1", resourceCulture);
            }
        }
        
        public static string ID_10147_1 {
            get {
                return ResourceManager.GetString("ID_10147_1", resourceCulture);
            }
        }
        
        public static string ID_10147_2 {
            get {
                return ResourceManager.GetString("ID_10147_2", resourceCulture);
            }
        }
        
        public static string ID_10147_3 {
            get {
                return ResourceManager.GetString("ID_10147_3", resourceCulture);
            }
        }
        
        public static string ID_10148_1 {
            get {
                return ResourceManager.GetString("ID_10148_1", resourceCulture);
            }
        }
        
        public static string ID_10149_1 {
            get {
                return ResourceManager.GetString("ID_10149_1", resourceCulture);
            }
        }
        
        public static string ID_1015_1 {
            get {
                return ResourceManager.GetString("ID_1015_1", resourceCulture);
            }
        }
        
        public static string ID_1015_2 {
            get {
                return ResourceManager.GetString("ID_1015_2", resourceCulture);
            }
        }
        
        public static string ID_1015_3 {
            get {
                return ResourceManager.GetString("ID_1015_3", resourceCulture);
            }
        }
        
        public static string ID_1015_4 {
            get {
                return ResourceManager.GetString("ID_1015_4", resourceCulture);
            }
        }
        
        public static string ID_1015_5 {
            get {
                return ResourceManager.GetString("ID_1015_5", resourceCulture);
            }
        }
        
        public static string ID_10150_1 {
            get {
                return ResourceManager.GetString("ID_10150_1", resourceCulture);
            }
        }
        
        public static string ID_10151_1 {
            get {
                return ResourceManager.GetString("ID_10151_1", resourceCulture);
            }
        }
        
        public static string ID_10152_1 {
            get {
                return ResourceManager.GetString("ID_10152_1", resourceCulture);
            }
        }
        
        public static string ID_10153_1 {
            get {
                return ResourceManager.GetString("ID_10153_1", resourceCulture);
            }
        }
        
        public static string ID_10154_1 {
            get {
                return ResourceManager.GetString("ID_10154_1", resourceCulture);
            }
        }
        
        public static string ID_10155_1 {
            get {
                return ResourceManager.GetString("ID_10155_1", resourceCulture);
            }
        }
        
        public static string ID_10156_1 {
            get {
                return ResourceManager.GetString("ID_10156_1", resourceCulture);
            }
        }
        
        public static string ID_10156_2 {
            get {
                return ResourceManager.GetString("ID_10156_2", resourceCulture);
            }
        }
        
        public static string ID_10157_1 {
            get {
                return ResourceManager.GetString("ID_10157_1", resourceCulture);
            }
        }
        
        public static string ID_10158_1 {
            get {
                return ResourceManager.GetString("ID_10158_1", resourceCulture);
            }
        }
        
        public static string ID_10159_1 {
            get {
                return ResourceManager.GetString("ID_10159_1", resourceCulture);
            }
        }
        
        public static string ID_10159_2 {
            get {
                return ResourceManager.GetString("ID_10159_2", resourceCulture);
            }
        }
        
        public static string ID_1016_1 {
            get {
                return ResourceManager.GetString("ID_1016_1", resourceCulture);
            }
        }
        
        public static string ID_1016_2 {
            get {
                return ResourceManager.GetString("ID_1016_2", resourceCulture);
            }
        }
        
        public static string ID_1016_3 {
            get {
                return ResourceManager.GetString("ID_1016_3", resourceCulture);
            }
        }
        
        public static string ID_1016_4 {
            get {
                return ResourceManager.GetString("ID_1016_4", resourceCulture);
            }
        }
        
        public static string ID_1016_5 {
            get {
                return ResourceManager.GetString("ID_1016_5", resourceCulture);
            }
        }
        
        public static string ID_10160_1 {
            get {
                return ResourceManager.GetString("ID_10160_1", resourceCulture);
            }
        }
        
        public static string ID_10161_1 {
            get {
                return ResourceManager.GetString("ID_10161_1", resourceCulture);
            }
        }
        
        public static string ID_10162_1 {
            get {
                return ResourceManager.GetString("ID_10162_1", resourceCulture);
            }
        }
        
        public static string ID_10162_2 {
            get {
                return ResourceManager.GetString("ID_10162_2", resourceCulture);
            }
        }
        
        public static string ID_10162_3 {
            get {
                return ResourceManager.GetString("ID_10162_3", resourceCulture);
            }
        }
        
        public static string ID_10163_1 {
            get {
                return ResourceManager.GetString("ID_10163_1", resourceCulture);
            }
        }
        
        public static string ID_10164_1 {
            get {
                return ResourceManager.GetString("ID_10164_1", resourceCulture);
            }
        }
        
        public static string ID_10164_2 {
            get {
                return ResourceManager.GetString("ID_10164_2", resourceCulture);
            }
        }
        
        public static string ID_10164_3 {
            get {
                return ResourceManager.GetString("ID_10164_3", resourceCulture);
            }
        }
        
        public static string ID_10165_1 {
            get {
                return ResourceManager.GetString("ID_10165_1", resourceCulture);
            }
        }
        
        public static string ID_10165_2 {
            get {
                return ResourceManager.GetString("ID_10165_2", resourceCulture);
            }
        }
        
        public static string ID_10165_3 {
            get {
                return ResourceManager.GetString("ID_10165_3", resourceCulture);
            }
        }
        
        public static string ID_10166_1 {
            get {
                return ResourceManager.GetString("ID_10166_1", resourceCulture);
            }
        }
        
        public static string ID_10166_2 {
            get {
                return ResourceManager.GetString("ID_10166_2", resourceCulture);
            }
        }
        
        public static string ID_10166_3 {
            get {
                return ResourceManager.GetString("ID_10166_3", resourceCulture);
            }
        }
        
        public static string ID_10166_4 {
            get {
                return ResourceManager.GetString("ID_10166_4", resourceCulture);
            }
        }
        
        public static string ID_10167_1 {
            get {
                return ResourceManager.GetString("ID_10167_1", resourceCulture);
            }
        }
        
        public static string ID_10167_2 {
            get {
                return ResourceManager.GetString("ID_10167_2", resourceCulture);
            }
        }
        
        public static string ID_10167_3 {
            get {
                return ResourceManager.GetString("ID_10167_3", resourceCulture);
            }
        }
        
        public static string ID_10167_4 {
            get {
                return ResourceManager.GetString("ID_10167_4", resourceCulture);
            }
        }
        
        public static string ID_10167_5 {
            get {
                return ResourceManager.GetString("ID_10167_5", resourceCulture);
            }
        }
        
        public static string ID_1017_1 {
            get {
                return ResourceManager.GetString("ID_1017_1", resourceCulture);
            }
        }
        
        public static string ID_10170_1 {
            get {
                return ResourceManager.GetString("ID_10170_1", resourceCulture);
            }
        }
        
        public static string ID_10172_1 {
            get {
                return ResourceManager.GetString("ID_10172_1", resourceCulture);
            }
        }
        
        public static string ID_10172_2 {
            get {
                return ResourceManager.GetString("ID_10172_2", resourceCulture);
            }
        }
        
        public static string ID_10172_3 {
            get {
                return ResourceManager.GetString("ID_10172_3", resourceCulture);
            }
        }
        
        public static string ID_10172_4 {
            get {
                return ResourceManager.GetString("ID_10172_4", resourceCulture);
            }
        }
        
        public static string ID_10172_5 {
            get {
                return ResourceManager.GetString("ID_10172_5", resourceCulture);
            }
        }
        
        public static string ID_10173_1 {
            get {
                return ResourceManager.GetString("ID_10173_1", resourceCulture);
            }
        }
        
        public static string ID_10173_2 {
            get {
                return ResourceManager.GetString("ID_10173_2", resourceCulture);
            }
        }
        
        public static string ID_10174_1 {
            get {
                return ResourceManager.GetString("ID_10174_1", resourceCulture);
            }
        }
        
        public static string ID_10174_2 {
            get {
                return ResourceManager.GetString("ID_10174_2", resourceCulture);
            }
        }
        
        public static string ID_10174_3 {
            get {
                return ResourceManager.GetString("ID_10174_3", resourceCulture);
            }
        }
        
        public static string ID_10174_4 {
            get {
                return ResourceManager.GetString("ID_10174_4", resourceCulture);
            }
        }
        
        public static string ID_1018_1 {
            get {
                return ResourceManager.GetString("ID_1018_1", resourceCulture);
            }
        }
        
        public static string ID_10180_1 {
            get {
                return ResourceManager.GetString("ID_10180_1", resourceCulture);
            }
        }
        
        public static string ID_10180_2 {
            get {
                return ResourceManager.GetString("ID_10180_2", resourceCulture);
            }
        }
        
        public static string ID_10180_3 {
            get {
                return ResourceManager.GetString("ID_10180_3", resourceCulture);
            }
        }
        
        public static string ID_10181 {
            get {
                return ResourceManager.GetString("ID_10181", resourceCulture);
            }
        }
        
        public static string ID_10181_1 {
            get {
                return ResourceManager.GetString("ID_10181_1", resourceCulture);
            }
        }
        
        public static string ID_10181_2 {
            get {
                return ResourceManager.GetString("ID_10181_2", resourceCulture);
            }
        }
        
        public static string ID_10182_1 {
            get {
                return ResourceManager.GetString("ID_10182_1", resourceCulture);
            }
        }
        
        public static string ID_10182_2 {
            get {
                return ResourceManager.GetString("ID_10182_2", resourceCulture);
            }
        }
        
        public static string ID_10183_1 {
            get {
                return ResourceManager.GetString("ID_10183_1", resourceCulture);
            }
        }
        
        public static string ID_10183_2 {
            get {
                return ResourceManager.GetString("ID_10183_2", resourceCulture);
            }
        }
        
        public static string ID_10184_1 {
            get {
                return ResourceManager.GetString("ID_10184_1", resourceCulture);
            }
        }
        
        public static string ID_10185_1 {
            get {
                return ResourceManager.GetString("ID_10185_1", resourceCulture);
            }
        }
        
        public static string ID_10186_1 {
            get {
                return ResourceManager.GetString("ID_10186_1", resourceCulture);
            }
        }
        
        public static string ID_10186_2 {
            get {
                return ResourceManager.GetString("ID_10186_2", resourceCulture);
            }
        }
        
        public static string ID_10186_3 {
            get {
                return ResourceManager.GetString("ID_10186_3", resourceCulture);
            }
        }
        
        public static string ID_1019_1 {
            get {
                return ResourceManager.GetString("ID_1019_1", resourceCulture);
            }
        }
        
        public static string ID_1020_1 {
            get {
                return ResourceManager.GetString("ID_1020_1", resourceCulture);
            }
        }
        
        public static string ID_1020_2 {
            get {
                return ResourceManager.GetString("ID_1020_2", resourceCulture);
            }
        }
        
        public static string ID_1020_3 {
            get {
                return ResourceManager.GetString("ID_1020_3", resourceCulture);
            }
        }
        
        public static string ID_1021_1 {
            get {
                return ResourceManager.GetString("ID_1021_1", resourceCulture);
            }
        }
        
        public static string ID_1021_2 {
            get {
                return ResourceManager.GetString("ID_1021_2", resourceCulture);
            }
        }
        
        public static string ID_1021_3 {
            get {
                return ResourceManager.GetString("ID_1021_3", resourceCulture);
            }
        }
        
        public static string ID_1021_4 {
            get {
                return ResourceManager.GetString("ID_1021_4", resourceCulture);
            }
        }
        
        public static string ID_1022_1 {
            get {
                return ResourceManager.GetString("ID_1022_1", resourceCulture);
            }
        }
        
        public static string ID_1023_1 {
            get {
                return ResourceManager.GetString("ID_1023_1", resourceCulture);
            }
        }
        
        public static string ID_1023_2 {
            get {
                return ResourceManager.GetString("ID_1023_2", resourceCulture);
            }
        }
        
        public static string ID_1023_3 {
            get {
                return ResourceManager.GetString("ID_1023_3", resourceCulture);
            }
        }
        
        public static string ID_1023_4 {
            get {
                return ResourceManager.GetString("ID_1023_4", resourceCulture);
            }
        }
        
        public static string ID_1023_5 {
            get {
                return ResourceManager.GetString("ID_1023_5", resourceCulture);
            }
        }
        
        public static string ID_1023_6 {
            get {
                return ResourceManager.GetString("ID_1023_6", resourceCulture);
            }
        }
        
        public static string ID_1023_7 {
            get {
                return ResourceManager.GetString("ID_1023_7", resourceCulture);
            }
        }
        
        public static string ID_1023_8 {
            get {
                return ResourceManager.GetString("ID_1023_8", resourceCulture);
            }
        }
        
        public static string ID_10235_1 {
            get {
                return ResourceManager.GetString("ID_10235_1", resourceCulture);
            }
        }
        
        public static string ID_10236_1 {
            get {
                return ResourceManager.GetString("ID_10236_1", resourceCulture);
            }
        }
        
        public static string ID_10237_1 {
            get {
                return ResourceManager.GetString("ID_10237_1", resourceCulture);
            }
        }
        
        public static string ID_10238_1 {
            get {
                return ResourceManager.GetString("ID_10238_1", resourceCulture);
            }
        }
        
        public static string ID_10238_2 {
            get {
                return ResourceManager.GetString("ID_10238_2", resourceCulture);
            }
        }
        
        public static string ID_10239_1 {
            get {
                return ResourceManager.GetString("ID_10239_1", resourceCulture);
            }
        }
        
        public static string ID_10239_2 {
            get {
                return ResourceManager.GetString("ID_10239_2", resourceCulture);
            }
        }
        
        public static string ID_1024_1 {
            get {
                return ResourceManager.GetString("ID_1024_1", resourceCulture);
            }
        }
        
        public static string ID_10241_1 {
            get {
                return ResourceManager.GetString("ID_10241_1", resourceCulture);
            }
        }
        
        public static string ID_10242_1 {
            get {
                return ResourceManager.GetString("ID_10242_1", resourceCulture);
            }
        }
        
        public static string ID_10242_2 {
            get {
                return ResourceManager.GetString("ID_10242_2", resourceCulture);
            }
        }
        
        public static string ID_10244_1 {
            get {
                return ResourceManager.GetString("ID_10244_1", resourceCulture);
            }
        }
        
        public static string ID_10244_2 {
            get {
                return ResourceManager.GetString("ID_10244_2", resourceCulture);
            }
        }
        
        public static string ID_10244_3 {
            get {
                return ResourceManager.GetString("ID_10244_3", resourceCulture);
            }
        }
        
        public static string ID_10245_1 {
            get {
                return ResourceManager.GetString("ID_10245_1", resourceCulture);
            }
        }
        
        public static string ID_10245_2 {
            get {
                return ResourceManager.GetString("ID_10245_2", resourceCulture);
            }
        }
        
        public static string ID_10245_3 {
            get {
                return ResourceManager.GetString("ID_10245_3", resourceCulture);
            }
        }
        
        public static string ID_10245_4 {
            get {
                return ResourceManager.GetString("ID_10245_4", resourceCulture);
            }
        }
        
        public static string ID_10246_1 {
            get {
                return ResourceManager.GetString("ID_10246_1", resourceCulture);
            }
        }
        
        public static string ID_10247_1 {
            get {
                return ResourceManager.GetString("ID_10247_1", resourceCulture);
            }
        }
        
        public static string ID_10248_1 {
            get {
                return ResourceManager.GetString("ID_10248_1", resourceCulture);
            }
        }
        
        public static string ID_10249_1 {
            get {
                return ResourceManager.GetString("ID_10249_1", resourceCulture);
            }
        }
        
        public static string ID_1025_1 {
            get {
                return ResourceManager.GetString("ID_1025_1", resourceCulture);
            }
        }
        
        public static string ID_1025_2 {
            get {
                return ResourceManager.GetString("ID_1025_2", resourceCulture);
            }
        }
        
        public static string ID_10250_1 {
            get {
                return ResourceManager.GetString("ID_10250_1", resourceCulture);
            }
        }
        
        public static string ID_10250_2 {
            get {
                return ResourceManager.GetString("ID_10250_2", resourceCulture);
            }
        }
        
        public static string ID_10250_3 {
            get {
                return ResourceManager.GetString("ID_10250_3", resourceCulture);
            }
        }
        
        public static string ID_10250_4 {
            get {
                return ResourceManager.GetString("ID_10250_4", resourceCulture);
            }
        }
        
        public static string ID_10251_1 {
            get {
                return ResourceManager.GetString("ID_10251_1", resourceCulture);
            }
        }
        
        public static string ID_10252_1 {
            get {
                return ResourceManager.GetString("ID_10252_1", resourceCulture);
            }
        }
        
        public static string ID_10253_1 {
            get {
                return ResourceManager.GetString("ID_10253_1", resourceCulture);
            }
        }
        
        public static string ID_10254_1 {
            get {
                return ResourceManager.GetString("ID_10254_1", resourceCulture);
            }
        }
        
        public static string ID_10255_1 {
            get {
                return ResourceManager.GetString("ID_10255_1", resourceCulture);
            }
        }
        
        public static string ID_10256_1 {
            get {
                return ResourceManager.GetString("ID_10256_1", resourceCulture);
            }
        }
        
        public static string ID_10257_1 {
            get {
                return ResourceManager.GetString("ID_10257_1", resourceCulture);
            }
        }
        
        public static string ID_10258_1 {
            get {
                return ResourceManager.GetString("ID_10258_1", resourceCulture);
            }
        }
        
        public static string ID_10259 {
            get {
                return ResourceManager.GetString("ID_10259", resourceCulture);
            }
        }
        
        public static string ID_10259_1 {
            get {
                return ResourceManager.GetString("ID_10259_1", resourceCulture);
            }
        }
        
        public static string ID_10259_2 {
            get {
                return ResourceManager.GetString("ID_10259_2", resourceCulture);
            }
        }
        
        public static string ID_1026_1 {
            get {
                return ResourceManager.GetString("ID_1026_1", resourceCulture);
            }
        }
        
        public static string ID_1026_2 {
            get {
                return ResourceManager.GetString("ID_1026_2", resourceCulture);
            }
        }
        
        public static string ID_10260_1 {
            get {
                return ResourceManager.GetString("ID_10260_1", resourceCulture);
            }
        }
        
        public static string ID_10261_1 {
            get {
                return ResourceManager.GetString("ID_10261_1", resourceCulture);
            }
        }
        
        public static string ID_10262_1 {
            get {
                return ResourceManager.GetString("ID_10262_1", resourceCulture);
            }
        }
        
        public static string ID_10263_1 {
            get {
                return ResourceManager.GetString("ID_10263_1", resourceCulture);
            }
        }
        
        public static string ID_10265_1 {
            get {
                return ResourceManager.GetString("ID_10265_1", resourceCulture);
            }
        }
        
        public static string ID_10265_2 {
            get {
                return ResourceManager.GetString("ID_10265_2", resourceCulture);
            }
        }
        
        public static string ID_10265_3 {
            get {
                return ResourceManager.GetString("ID_10265_3", resourceCulture);
            }
        }
        
        public static string ID_10265_4 {
            get {
                return ResourceManager.GetString("ID_10265_4", resourceCulture);
            }
        }
        
        public static string ID_10265_5 {
            get {
                return ResourceManager.GetString("ID_10265_5", resourceCulture);
            }
        }
        
        public static string ID_10265_6 {
            get {
                return ResourceManager.GetString("ID_10265_6", resourceCulture);
            }
        }
        
        public static string ID_10266_1 {
            get {
                return ResourceManager.GetString("ID_10266_1", resourceCulture);
            }
        }
        
        public static string ID_10267_1 {
            get {
                return ResourceManager.GetString("ID_10267_1", resourceCulture);
            }
        }
        
        public static string ID_10268_1 {
            get {
                return ResourceManager.GetString("ID_10268_1", resourceCulture);
            }
        }
        
        public static string ID_10268_2 {
            get {
                return ResourceManager.GetString("ID_10268_2", resourceCulture);
            }
        }
        
        public static string ID_10268_3 {
            get {
                return ResourceManager.GetString("ID_10268_3", resourceCulture);
            }
        }
        
        public static string ID_10268_4 {
            get {
                return ResourceManager.GetString("ID_10268_4", resourceCulture);
            }
        }
        
        public static string ID_10268_5 {
            get {
                return ResourceManager.GetString("ID_10268_5", resourceCulture);
            }
        }
        
        public static string ID_10269_1 {
            get {
                return ResourceManager.GetString("ID_10269_1", resourceCulture);
            }
        }
        
        public static string ID_10269_2 {
            get {
                return ResourceManager.GetString("ID_10269_2", resourceCulture);
            }
        }
        
        public static string ID_10269_3 {
            get {
                return ResourceManager.GetString("ID_10269_3", resourceCulture);
            }
        }
        
        public static string ID_10269_4 {
            get {
                return ResourceManager.GetString("ID_10269_4", resourceCulture);
            }
        }
        
        public static string ID_10269_5 {
            get {
                return ResourceManager.GetString("ID_10269_5", resourceCulture);
            }
        }
        
        public static string ID_10269_6 {
            get {
                return ResourceManager.GetString("ID_10269_6", resourceCulture);
            }
        }
        
        public static string ID_10269_7 {
            get {
                return ResourceManager.GetString("ID_10269_7", resourceCulture);
            }
        }
        
        public static string ID_10269_8 {
            get {
                return ResourceManager.GetString("ID_10269_8", resourceCulture);
            }
        }
        
        public static string ID_10269_9 {
            get {
                return ResourceManager.GetString("ID_10269_9", resourceCulture);
            }
        }
        
        public static string ID_1027_1 {
            get {
                return ResourceManager.GetString("ID_1027_1", resourceCulture);
            }
        }
        
        public static string ID_1027_2 {
            get {
                return ResourceManager.GetString("ID_1027_2", resourceCulture);
            }
        }
        
        public static string ID_10270_1 {
            get {
                return ResourceManager.GetString("ID_10270_1", resourceCulture);
            }
        }
        
        public static string ID_10270_2 {
            get {
                return ResourceManager.GetString("ID_10270_2", resourceCulture);
            }
        }
        
        public static string ID_10270_3 {
            get {
                return ResourceManager.GetString("ID_10270_3", resourceCulture);
            }
        }
        
        public static string ID_10270_4 {
            get {
                return ResourceManager.GetString("ID_10270_4", resourceCulture);
            }
        }
        
        public static string ID_10270_5 {
            get {
                return ResourceManager.GetString("ID_10270_5", resourceCulture);
            }
        }
        
        public static string ID_10270_6 {
            get {
                return ResourceManager.GetString("ID_10270_6", resourceCulture);
            }
        }
        
        public static string ID_10270_7 {
            get {
                return ResourceManager.GetString("ID_10270_7", resourceCulture);
            }
        }
        
        public static string ID_10270_8 {
            get {
                return ResourceManager.GetString("ID_10270_8", resourceCulture);
            }
        }
        
        public static string ID_10271_1 {
            get {
                return ResourceManager.GetString("ID_10271_1", resourceCulture);
            }
        }
        
        public static string ID_10271_2 {
            get {
                return ResourceManager.GetString("ID_10271_2", resourceCulture);
            }
        }
        
        public static string ID_10271_3 {
            get {
                return ResourceManager.GetString("ID_10271_3", resourceCulture);
            }
        }
        
        public static string ID_10272_1 {
            get {
                return ResourceManager.GetString("ID_10272_1", resourceCulture);
            }
        }
        
        public static string ID_10273_1 {
            get {
                return ResourceManager.GetString("ID_10273_1", resourceCulture);
            }
        }
        
        public static string ID_10273_2 {
            get {
                return ResourceManager.GetString("ID_10273_2", resourceCulture);
            }
        }
        
        public static string ID_10273_3 {
            get {
                return ResourceManager.GetString("ID_10273_3", resourceCulture);
            }
        }
        
        public static string ID_10273_4 {
            get {
                return ResourceManager.GetString("ID_10273_4", resourceCulture);
            }
        }
        
        public static string ID_10273_5 {
            get {
                return ResourceManager.GetString("ID_10273_5", resourceCulture);
            }
        }
        
        public static string ID_10274_1 {
            get {
                return ResourceManager.GetString("ID_10274_1", resourceCulture);
            }
        }
        
        public static string ID_10275_1 {
            get {
                return ResourceManager.GetString("ID_10275_1", resourceCulture);
            }
        }
        
        public static string ID_10276_1 {
            get {
                return ResourceManager.GetString("ID_10276_1", resourceCulture);
            }
        }
        
        public static string ID_10277_1 {
            get {
                return ResourceManager.GetString("ID_10277_1", resourceCulture);
            }
        }
        
        public static string ID_10277_2 {
            get {
                return ResourceManager.GetString("ID_10277_2", resourceCulture);
            }
        }
        
        public static string ID_10278_1 {
            get {
                return ResourceManager.GetString("ID_10278_1", resourceCulture);
            }
        }
        
        public static string ID_10278_2 {
            get {
                return ResourceManager.GetString("ID_10278_2", resourceCulture);
            }
        }
        
        public static string ID_10279_1 {
            get {
                return ResourceManager.GetString("ID_10279_1", resourceCulture);
            }
        }
        
        public static string ID_1028_1 {
            get {
                return ResourceManager.GetString("ID_1028_1", resourceCulture);
            }
        }
        
        public static string ID_10280_1 {
            get {
                return ResourceManager.GetString("ID_10280_1", resourceCulture);
            }
        }
        
        public static string ID_10280_2 {
            get {
                return ResourceManager.GetString("ID_10280_2", resourceCulture);
            }
        }
        
        public static string ID_10283_1 {
            get {
                return ResourceManager.GetString("ID_10283_1", resourceCulture);
            }
        }
        
        public static string ID_10283_2 {
            get {
                return ResourceManager.GetString("ID_10283_2", resourceCulture);
            }
        }
        
        public static string ID_10284_1 {
            get {
                return ResourceManager.GetString("ID_10284_1", resourceCulture);
            }
        }
        
        public static string ID_10284_2 {
            get {
                return ResourceManager.GetString("ID_10284_2", resourceCulture);
            }
        }
        
        public static string ID_10285_1 {
            get {
                return ResourceManager.GetString("ID_10285_1", resourceCulture);
            }
        }
        
        public static string ID_10285_2 {
            get {
                return ResourceManager.GetString("ID_10285_2", resourceCulture);
            }
        }
        
        public static string ID_10287_1 {
            get {
                return ResourceManager.GetString("ID_10287_1", resourceCulture);
            }
        }
        
        public static string ID_10287_2 {
            get {
                return ResourceManager.GetString("ID_10287_2", resourceCulture);
            }
        }
        
        public static string ID_10287_3 {
            get {
                return ResourceManager.GetString("ID_10287_3", resourceCulture);
            }
        }
        
        public static string ID_10287_4 {
            get {
                return ResourceManager.GetString("ID_10287_4", resourceCulture);
            }
        }
        
        public static string ID_10288_1 {
            get {
                return ResourceManager.GetString("ID_10288_1", resourceCulture);
            }
        }
        
        public static string ID_10288_2 {
            get {
                return ResourceManager.GetString("ID_10288_2", resourceCulture);
            }
        }
        
        public static string ID_10288_3 {
            get {
                return ResourceManager.GetString("ID_10288_3", resourceCulture);
            }
        }
        
        public static string ID_10289_1 {
            get {
                return ResourceManager.GetString("ID_10289_1", resourceCulture);
            }
        }
        
        public static string ID_1029_1 {
            get {
                return ResourceManager.GetString("ID_1029_1", resourceCulture);
            }
        }
        
        public static string ID_1029_2 {
            get {
                return ResourceManager.GetString("ID_1029_2", resourceCulture);
            }
        }
        
        public static string ID_1029_3 {
            get {
                return ResourceManager.GetString("ID_1029_3", resourceCulture);
            }
        }
        
        public static string ID_10290_1 {
            get {
                return ResourceManager.GetString("ID_10290_1", resourceCulture);
            }
        }
        
        public static string ID_10290_2 {
            get {
                return ResourceManager.GetString("ID_10290_2", resourceCulture);
            }
        }
        
        public static string ID_10291_1 {
            get {
                return ResourceManager.GetString("ID_10291_1", resourceCulture);
            }
        }
        
        public static string ID_10291_2 {
            get {
                return ResourceManager.GetString("ID_10291_2", resourceCulture);
            }
        }
        
        public static string ID_10291_3 {
            get {
                return ResourceManager.GetString("ID_10291_3", resourceCulture);
            }
        }
        
        public static string ID_10292_1 {
            get {
                return ResourceManager.GetString("ID_10292_1", resourceCulture);
            }
        }
        
        public static string ID_10292_2 {
            get {
                return ResourceManager.GetString("ID_10292_2", resourceCulture);
            }
        }
        
        public static string ID_10292_3 {
            get {
                return ResourceManager.GetString("ID_10292_3", resourceCulture);
            }
        }
        
        public static string ID_10293_1 {
            get {
                return ResourceManager.GetString("ID_10293_1", resourceCulture);
            }
        }
        
        public static string ID_10294_1 {
            get {
                return ResourceManager.GetString("ID_10294_1", resourceCulture);
            }
        }
        
        public static string ID_10295_1 {
            get {
                return ResourceManager.GetString("ID_10295_1", resourceCulture);
            }
        }
        
        public static string ID_10296_1 {
            get {
                return ResourceManager.GetString("ID_10296_1", resourceCulture);
            }
        }
        
        public static string ID_10296_2 {
            get {
                return ResourceManager.GetString("ID_10296_2", resourceCulture);
            }
        }
        
        public static string ID_10296_3 {
            get {
                return ResourceManager.GetString("ID_10296_3", resourceCulture);
            }
        }
        
        public static string ID_10296_4 {
            get {
                return ResourceManager.GetString("ID_10296_4", resourceCulture);
            }
        }
        
        public static string ID_10297_1 {
            get {
                return ResourceManager.GetString("ID_10297_1", resourceCulture);
            }
        }
        
        public static string ID_10298_1 {
            get {
                return ResourceManager.GetString("ID_10298_1", resourceCulture);
            }
        }
        
        public static string ID_10299_1 {
            get {
                return ResourceManager.GetString("ID_10299_1", resourceCulture);
            }
        }
        
        public static string ID_10299_2 {
            get {
                return ResourceManager.GetString("ID_10299_2", resourceCulture);
            }
        }
        
        public static string ID_10299_3 {
            get {
                return ResourceManager.GetString("ID_10299_3", resourceCulture);
            }
        }
        
        public static string ID_10299_4 {
            get {
                return ResourceManager.GetString("ID_10299_4", resourceCulture);
            }
        }
        
        public static string ID_10299_5 {
            get {
                return ResourceManager.GetString("ID_10299_5", resourceCulture);
            }
        }
        
        public static string ID_10299_6 {
            get {
                return ResourceManager.GetString("ID_10299_6", resourceCulture);
            }
        }
        
        public static string ID_10299_7 {
            get {
                return ResourceManager.GetString("ID_10299_7", resourceCulture);
            }
        }
    }
}
