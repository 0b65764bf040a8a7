namespace Fenmelor.Lingua {
    public partial class Resource {

        public static string ID_49007_1 {
            get {
                return ResourceManager.GetString("ID_49007_1", resourceCulture);
            }
        }

        public static string ID_49008_1 {
            get {
                return ResourceManager.GetString("ID_49008_1", resourceCulture);
            }
        }

        public static string ID_49009_1 {
            get {
                return ResourceManager.GetString("ID_49009_1", resourceCulture);
            }
        }

        public static string ID_49010_1 {
            get {
                return ResourceManager.GetString("ID_49010_1", resourceCulture);
            }
        }

        public static string ID_49011_1 {
            get {
                return ResourceManager.GetString("ID_49011_1", resourceCulture);
            }
        }

        public static string ID_49012_1 {
            get {
                return ResourceManager.GetString("ID_49012_1", resourceCulture);
            }
        }

        public static string ID_49013_1 {
            get {
                return ResourceManager.GetString("ID_49013_1", resourceCulture);
            }
        }

        public static string ID_49015_1 {
            get {
                return ResourceManager.GetString("ID_49015_1", resourceCulture);
            }
        }

        public static string ID_49015_2 {
            get {
                return ResourceManager.GetString("ID_49015_2", resourceCulture);
            }
        }

        public static string ID_49016_1 {
            get {
                return ResourceManager.GetString("ID_49016_1", resourceCulture);
            }
        }

        public static string ID_49016_2 {
            get {
                return ResourceManager.GetString("ID_49016_2", resourceCulture);
            }
        }

        public static string ID_49017_1 {
            get {
                return ResourceManager.GetString("ID_49017_1", resourceCulture);
            }
        }

        public static string ID_49017_2 {
            get {
                return ResourceManager.GetString("ID_49017_2", resourceCulture);
            }
        }

        public static string ID_49018_1 {
            get {
                return ResourceManager.GetString("ID_49018_1", resourceCulture);
            }
        }

        public static string ID_49018_2 {
            get {
                return ResourceManager.GetString("ID_49018_2", resourceCulture);
            }
        }

        public static string ID_49019_1 {
            get {
                return ResourceManager.GetString("ID_49019_1", resourceCulture);
            }
        }

        public static string ID_49019_2 {
            get {
                return ResourceManager.GetString("ID_49019_2", resourceCulture);
            }
        }

        public static string ID_49020_1 {
            get {
                return ResourceManager.GetString("ID_49020_1", resourceCulture);
            }
        }

        public static string ID_49020_2 {
            get {
                return ResourceManager.GetString("ID_49020_2", resourceCulture);
            }
        }

        public static string ID_49021_1 {
            get {
                return ResourceManager.GetString("ID_49021_1", resourceCulture);
            }
        }

        public static string ID_49021_2 {
            get {
                return ResourceManager.GetString("ID_49021_2", resourceCulture);
            }
        }

        public static string ID_49022_1 {
            get {
                return ResourceManager.GetString("ID_49022_1", resourceCulture);
            }
        }

        public static string ID_49022_2 {
            get {
                return ResourceManager.GetString("ID_49022_2", resourceCulture);
            }
        }

        public static string ID_49023_1 {
            get {
                return ResourceManager.GetString("ID_49023_1", resourceCulture);
            }
        }

        public static string ID_49023_2 {
            get {
                return ResourceManager.GetString("ID_49023_2", resourceCulture);
            }
        }

        public static string ID_49024_1 {
            get {
                return ResourceManager.GetString("ID_49024_1", resourceCulture);
            }
        }

        public static string ID_49024_2 {
            get {
                return ResourceManager.GetString("ID_49024_2", resourceCulture);
            }
        }

        public static string ID_49025_1 {
            get {
                return ResourceManager.GetString("ID_49025_1", resourceCulture);
            }
        }

        public static string ID_49025_2 {
            get {
                return ResourceManager.GetString("ID_49025_2", resourceCulture);
            }
        }

        public static string ID_49026_1 {
            get {
                return ResourceManager.GetString("ID_49026_1", resourceCulture);
            }
        }

        public static string ID_49026_2 {
            get {
                return ResourceManager.GetString("ID_49026_2", resourceCulture);
            }
        }

        public static string ID_49027_1 {
            get {
                return ResourceManager.GetString("ID_49027_1", resourceCulture);
            }
        }

        public static string ID_49027_2 {
            get {
                return ResourceManager.GetString("ID_49027_2", resourceCulture);
            }
        }

        public static string ID_49040_1 {
            get {
                return ResourceManager.GetString("ID_49040_1", resourceCulture);
            }
        }

        public static string ID_49041_1 {
            get {
                return ResourceManager.GetString("ID_49041_1", resourceCulture);
            }
        }

        public static string ID_49042_1 {
            get {
                return ResourceManager.GetString("ID_49042_1", resourceCulture);
            }
        }

        public static string ID_49043_1 {
            get {
                return ResourceManager.GetString("ID_49043_1", resourceCulture);
            }
        }

        public static string ID_49043_2 {
            get {
                return ResourceManager.GetString("ID_49043_2", resourceCulture);
            }
        }

        public static string ID_49044_1 {
            get {
                return ResourceManager.GetString("ID_49044_1", resourceCulture);
            }
        }

        public static string ID_49044_2 {
            get {
                return ResourceManager.GetString("ID_49044_2", resourceCulture);
            }
        }

        public static string ID_49045_1 {
            get {
                return ResourceManager.GetString("ID_49045_1", resourceCulture);
            }
        }

        public static string ID_49045_2 {
            get {
                return ResourceManager.GetString("ID_49045_2", resourceCulture);
            }
        }

        public static string ID_49046_1 {
            get {
                return ResourceManager.GetString("ID_49046_1", resourceCulture);
            }
        }

        public static string ID_49046_2 {
            get {
                return ResourceManager.GetString("ID_49046_2", resourceCulture);
            }
        }

        public static string ID_49047_1 {
            get {
                return ResourceManager.GetString("ID_49047_1", resourceCulture);
            }
        }

        public static string ID_49047_2 {
            get {
                return ResourceManager.GetString("ID_49047_2", resourceCulture);
            }
        }

        public static string ID_49048_1 {
            get {
                return ResourceManager.GetString("ID_49048_1", resourceCulture);
            }
        }

        public static string ID_49048_2 {
            get {
                return ResourceManager.GetString("ID_49048_2", resourceCulture);
            }
        }

        public static string ID_49049_1 {
            get {
                return ResourceManager.GetString("ID_49049_1", resourceCulture);
            }
        }

        public static string ID_49049_2 {
            get {
                return ResourceManager.GetString("ID_49049_2", resourceCulture);
            }
        }

        public static string ID_49050_1 {
            get {
                return ResourceManager.GetString("ID_49050_1", resourceCulture);
            }
        }

        public static string ID_49050_2 {
            get {
                return ResourceManager.GetString("ID_49050_2", resourceCulture);
            }
        }

        public static string ID_49050_3 {
            get {
                return ResourceManager.GetString("ID_49050_3", resourceCulture);
            }
        }

        public static string ID_49050_4 {
            get {
                return ResourceManager.GetString("ID_49050_4", resourceCulture);
            }
        }

        public static string ID_49050_5 {
            get {
                return ResourceManager.GetString("ID_49050_5", resourceCulture);
            }
        }

        public static string ID_49050_6 {
            get {
                return ResourceManager.GetString("ID_49050_6", resourceCulture);
            }
        }

        public static string ID_49050_7 {
            get {
                return ResourceManager.GetString("ID_49050_7", resourceCulture);
            }
        }

        public static string ID_49050_8 {
            get {
                return ResourceManager.GetString("ID_49050_8", resourceCulture);
            }
        }

        public static string ID_49050_9 {
            get {
                return ResourceManager.GetString("ID_49050_9", resourceCulture);
            }
        }

        public static string ID_49051_1 {
            get {
                return ResourceManager.GetString("ID_49051_1", resourceCulture);
            }
        }

        public static string ID_49051_2 {
            get {
                return ResourceManager.GetString("ID_49051_2", resourceCulture);
            }
        }

        public static string ID_49051_3 {
            get {
                return ResourceManager.GetString("ID_49051_3", resourceCulture);
            }
        }

        public static string ID_49051_4 {
            get {
                return ResourceManager.GetString("ID_49051_4", resourceCulture);
            }
        }

        public static string ID_49051_5 {
            get {
                return ResourceManager.GetString("ID_49051_5", resourceCulture);
            }
        }

        public static string ID_49054_1 {
            get {
                return ResourceManager.GetString("ID_49054_1", resourceCulture);
            }
        }

        public static string ID_49054_2 {
            get {
                return ResourceManager.GetString("ID_49054_2", resourceCulture);
            }
        }

        public static string ID_49055_1 {
            get {
                return ResourceManager.GetString("ID_49055_1", resourceCulture);
            }
        }

        public static string ID_49055_2 {
            get {
                return ResourceManager.GetString("ID_49055_2", resourceCulture);
            }
        }

        public static string ID_49055_3 {
            get {
                return ResourceManager.GetString("ID_49055_3", resourceCulture);
            }
        }

        public static string ID_49055_4 {
            get {
                return ResourceManager.GetString("ID_49055_4", resourceCulture);
            }
        }

        public static string ID_49055_5 {
            get {
                return ResourceManager.GetString("ID_49055_5", resourceCulture);
            }
        }

        public static string ID_49056_1 {
            get {
                return ResourceManager.GetString("ID_49056_1", resourceCulture);
            }
        }

        public static string ID_49056_2 {
            get {
                return ResourceManager.GetString("ID_49056_2", resourceCulture);
            }
        }

        public static string ID_49057_1 {
            get {
                return ResourceManager.GetString("ID_49057_1", resourceCulture);
            }
        }

        public static string ID_49057_2 {
            get {
                return ResourceManager.GetString("ID_49057_2", resourceCulture);
            }
        }

        public static string ID_49057_3 {
            get {
                return ResourceManager.GetString("ID_49057_3", resourceCulture);
            }
        }

        public static string ID_49060_1 {
            get {
                return ResourceManager.GetString("ID_49060_1", resourceCulture);
            }
        }

        public static string ID_49061_1 {
            get {
                return ResourceManager.GetString("ID_49061_1", resourceCulture);
            }
        }

        public static string ID_49062_1 {
            get {
                return ResourceManager.GetString("ID_49062_1", resourceCulture);
            }
        }

        public static string ID_49062_2 {
            get {
                return ResourceManager.GetString("ID_49062_2", resourceCulture);
            }
        }

        public static string ID_49063_1 {
            get {
                return ResourceManager.GetString("ID_49063_1", resourceCulture);
            }
        }

        public static string ID_49065 {
            get {
                return ResourceManager.GetString("ID_49065", resourceCulture);
            }
        }

        public static string ID_49065_1 {
            get {
                return ResourceManager.GetString("ID_49065_1", resourceCulture);
            }
        }

        public static string ID_49065_2 {
            get {
                return ResourceManager.GetString("ID_49065_2", resourceCulture);
            }
        }

        public static string ID_49100_1 {
            get {
                return ResourceManager.GetString("ID_49100_1", resourceCulture);
            }
        }

        public static string ID_49100_2 {
            get {
                return ResourceManager.GetString("ID_49100_2", resourceCulture);
            }
        }

        public static string ID_49102_1 {
            get {
                return ResourceManager.GetString("ID_49102_1", resourceCulture);
            }
        }

        public static string ID_49102_2 {
            get {
                return ResourceManager.GetString("ID_49102_2", resourceCulture);
            }
        }

        public static string ID_49103_1 {
            get {
                return ResourceManager.GetString("ID_49103_1", resourceCulture);
            }
        }

        public static string ID_49103_2 {
            get {
                return ResourceManager.GetString("ID_49103_2", resourceCulture);
            }
        }

        public static string ID_49103_3 {
            get {
                return ResourceManager.GetString("ID_49103_3", resourceCulture);
            }
        }

        public static string ID_49103_4 {
            get {
                return ResourceManager.GetString("ID_49103_4", resourceCulture);
            }
        }

        public static string ID_49105_1 {
            get {
                return ResourceManager.GetString("ID_49105_1", resourceCulture);
            }
        }

        public static string ID_49105_2 {
            get {
                return ResourceManager.GetString("ID_49105_2", resourceCulture);
            }
        }

        public static string ID_49180_1 {
            get {
                return ResourceManager.GetString("ID_49180_1", resourceCulture);
            }
        }

        public static string ID_49180_2 {
            get {
                return ResourceManager.GetString("ID_49180_2", resourceCulture);
            }
        }

        public static string ID_49181_1 {
            get {
                return ResourceManager.GetString("ID_49181_1", resourceCulture);
            }
        }

        public static string ID_49181_2 {
            get {
                return ResourceManager.GetString("ID_49181_2", resourceCulture);
            }
        }

        public static string ID_49182_1 {
            get {
                return ResourceManager.GetString("ID_49182_1", resourceCulture);
            }
        }

        public static string ID_49182_2 {
            get {
                return ResourceManager.GetString("ID_49182_2", resourceCulture);
            }
        }

        public static string ID_49183_1 {
            get {
                return ResourceManager.GetString("ID_49183_1", resourceCulture);
            }
        }

        public static string ID_49183_2 {
            get {
                return ResourceManager.GetString("ID_49183_2", resourceCulture);
            }
        }

        public static string ID_49184_1 {
            get {
                return ResourceManager.GetString("ID_49184_1", resourceCulture);
            }
        }

        public static string ID_49184_2 {
            get {
                return ResourceManager.GetString("ID_49184_2", resourceCulture);
            }
        }

        public static string ID_49200_1 {
            get {
                return ResourceManager.GetString("ID_49200_1", resourceCulture);
            }
        }

        public static string ID_49200_2 {
            get {
                return ResourceManager.GetString("ID_49200_2", resourceCulture);
            }
        }

        public static string ID_49200_3 {
            get {
                return ResourceManager.GetString("ID_49200_3", resourceCulture);
            }
        }

        public static string ID_49200_4 {
            get {
                return ResourceManager.GetString("ID_49200_4", resourceCulture);
            }
        }

        public static string ID_49200_5 {
            get {
                return ResourceManager.GetString("ID_49200_5", resourceCulture);
            }
        }

        public static string ID_49200_6 {
            get {
                return ResourceManager.GetString("ID_49200_6", resourceCulture);
            }
        }

        public static string ID_49200_7 {
            get {
                return ResourceManager.GetString("ID_49200_7", resourceCulture);
            }
        }

        public static string ID_49200_8 {
            get {
                return ResourceManager.GetString("ID_49200_8", resourceCulture);
            }
        }

        public static string ID_49201_1 {
            get {
                return ResourceManager.GetString("ID_49201_1", resourceCulture);
            }
        }

        public static string ID_49201_2 {
            get {
                return ResourceManager.GetString("ID_49201_2", resourceCulture);
            }
        }

        public static string ID_49205_1 {
            get {
                return ResourceManager.GetString("ID_49205_1", resourceCulture);
            }
        }

        public static string ID_49205_2 {
            get {
                return ResourceManager.GetString("ID_49205_2", resourceCulture);
            }
        }

        public static string ID_49205_3 {
            get {
                return ResourceManager.GetString("ID_49205_3", resourceCulture);
            }
        }

        public static string ID_49205_4 {
            get {
                return ResourceManager.GetString("ID_49205_4", resourceCulture);
            }
        }

        public static string ID_49205_5 {
            get {
                return ResourceManager.GetString("ID_49205_5", resourceCulture);
            }
        }

        public static string ID_49205_6 {
            get {
                return ResourceManager.GetString("ID_49205_6", resourceCulture);
            }
        }

        public static string ID_49205_7 {
            get {
                return ResourceManager.GetString("ID_49205_7", resourceCulture);
            }
        }

        public static string ID_49208_1 {
            get {
                return ResourceManager.GetString("ID_49208_1", resourceCulture);
            }
        }

        public static string ID_49208_2 {
            get {
                return ResourceManager.GetString("ID_49208_2", resourceCulture);
            }
        }

        public static string ID_49210_1 {
            get {
                return ResourceManager.GetString("ID_49210_1", resourceCulture);
            }
        }

        public static string ID_49210_2 {
            get {
                return ResourceManager.GetString("ID_49210_2", resourceCulture);
            }
        }

        public static string ID_49212_1 {
            get {
                return ResourceManager.GetString("ID_49212_1", resourceCulture);
            }
        }

        public static string ID_49212_2 {
            get {
                return ResourceManager.GetString("ID_49212_2", resourceCulture);
            }
        }

        public static string ID_49214_1 {
            get {
                return ResourceManager.GetString("ID_49214_1", resourceCulture);
            }
        }

        public static string ID_49214_2 {
            get {
                return ResourceManager.GetString("ID_49214_2", resourceCulture);
            }
        }

        public static string ID_49214_3 {
            get {
                return ResourceManager.GetString("ID_49214_3", resourceCulture);
            }
        }

        public static string ID_49216_1 {
            get {
                return ResourceManager.GetString("ID_49216_1", resourceCulture);
            }
        }

        public static string ID_49216_2 {
            get {
                return ResourceManager.GetString("ID_49216_2", resourceCulture);
            }
        }

        public static string ID_49216_3 {
            get {
                return ResourceManager.GetString("ID_49216_3", resourceCulture);
            }
        }

        public static string ID_49218_1 {
            get {
                return ResourceManager.GetString("ID_49218_1", resourceCulture);
            }
        }

        public static string ID_49218_2 {
            get {
                return ResourceManager.GetString("ID_49218_2", resourceCulture);
            }
        }

        public static string ID_49218_3 {
            get {
                return ResourceManager.GetString("ID_49218_3", resourceCulture);
            }
        }

        public static string ID_49220_1 {
            get {
                return ResourceManager.GetString("ID_49220_1", resourceCulture);
            }
        }

        public static string ID_49220_2 {
            get {
                return ResourceManager.GetString("ID_49220_2", resourceCulture);
            }
        }

        public static string ID_49220_3 {
            get {
                return ResourceManager.GetString("ID_49220_3", resourceCulture);
            }
        }

        public static string ID_49221_1 {
            get {
                return ResourceManager.GetString("ID_49221_1", resourceCulture);
            }
        }

        public static string ID_49221_2 {
            get {
                return ResourceManager.GetString("ID_49221_2", resourceCulture);
            }
        }

        public static string ID_49221_3 {
            get {
                return ResourceManager.GetString("ID_49221_3", resourceCulture);
            }
        }

        public static string ID_49226_1 {
            get {
                return ResourceManager.GetString("ID_49226_1", resourceCulture);
            }
        }

        public static string ID_49226_2 {
            get {
                return ResourceManager.GetString("ID_49226_2", resourceCulture);
            }
        }

        public static string ID_49228_1 {
            get {
                return ResourceManager.GetString("ID_49228_1", resourceCulture);
            }
        }

        public static string ID_49228_2 {
            get {
                return ResourceManager.GetString("ID_49228_2", resourceCulture);
            }
        }

        public static string ID_49229_1 {
            get {
                return ResourceManager.GetString("ID_49229_1", resourceCulture);
            }
        }

        public static string ID_49229_2 {
            get {
                return ResourceManager.GetString("ID_49229_2", resourceCulture);
            }
        }

        public static string ID_49229_3 {
            get {
                return ResourceManager.GetString("ID_49229_3", resourceCulture);
            }
        }

        public static string ID_49230_1 {
            get {
                return ResourceManager.GetString("ID_49230_1", resourceCulture);
            }
        }

        public static string ID_49510_1 {
            get {
                return ResourceManager.GetString("ID_49510_1", resourceCulture);
            }
        }

        public static string ID_49511_1 {
            get {
                return ResourceManager.GetString("ID_49511_1", resourceCulture);
            }
        }

        public static string ID_49512_1 {
            get {
                return ResourceManager.GetString("ID_49512_1", resourceCulture);
            }
        }

        public static string ID_49513_1 {
            get {
                return ResourceManager.GetString("ID_49513_1", resourceCulture);
            }
        }

        public static string ID_49513_2 {
            get {
                return ResourceManager.GetString("ID_49513_2", resourceCulture);
            }
        }

        public static string ID_49513_3 {
            get {
                return ResourceManager.GetString("ID_49513_3", resourceCulture);
            }
        }

        public static string ID_49513_4 {
            get {
                return ResourceManager.GetString("ID_49513_4", resourceCulture);
            }
        }

        public static string ID_49520_1 {
            get {
                return ResourceManager.GetString("ID_49520_1", resourceCulture);
            }
        }

        public static string ID_49521_1 {
            get {
                return ResourceManager.GetString("ID_49521_1", resourceCulture);
            }
        }

        public static string ID_49522_1 {
            get {
                return ResourceManager.GetString("ID_49522_1", resourceCulture);
            }
        }

        public static string ID_49523_1 {
            get {
                return ResourceManager.GetString("ID_49523_1", resourceCulture);
            }
        }

        public static string ID_49524_1 {
            get {
                return ResourceManager.GetString("ID_49524_1", resourceCulture);
            }
        }

        public static string ID_49543_1 {
            get {
                return ResourceManager.GetString("ID_49543_1", resourceCulture);
            }
        }

        public static string ID_49543_2 {
            get {
                return ResourceManager.GetString("ID_49543_2", resourceCulture);
            }
        }

        public static string ID_49545_1 {
            get {
                return ResourceManager.GetString("ID_49545_1", resourceCulture);
            }
        }

        public static string ID_49545_2 {
            get {
                return ResourceManager.GetString("ID_49545_2", resourceCulture);
            }
        }

        public static string ID_49546_1 {
            get {
                return ResourceManager.GetString("ID_49546_1", resourceCulture);
            }
        }

        public static string ID_49546_2 {
            get {
                return ResourceManager.GetString("ID_49546_2", resourceCulture);
            }
        }

        public static string ID_49551_1 {
            get {
                return ResourceManager.GetString("ID_49551_1", resourceCulture);
            }
        }

        public static string ID_49551_2 {
            get {
                return ResourceManager.GetString("ID_49551_2", resourceCulture);
            }
        }

        public static string ID_49551_3 {
            get {
                return ResourceManager.GetString("ID_49551_3", resourceCulture);
            }
        }

        public static string ID_49552_1 {
            get {
                return ResourceManager.GetString("ID_49552_1", resourceCulture);
            }
        }

        public static string ID_49552_2 {
            get {
                return ResourceManager.GetString("ID_49552_2", resourceCulture);
            }
        }

        public static string ID_49552_3 {
            get {
                return ResourceManager.GetString("ID_49552_3", resourceCulture);
            }
        }

        public static string ID_49552_4 {
            get {
                return ResourceManager.GetString("ID_49552_4", resourceCulture);
            }
        }

        public static string ID_49553_1 {
            get {
                return ResourceManager.GetString("ID_49553_1", resourceCulture);
            }
        }

        public static string ID_49553_2 {
            get {
                return ResourceManager.GetString("ID_49553_2", resourceCulture);
            }
        }

        public static string ID_49553_3 {
            get {
                return ResourceManager.GetString("ID_49553_3", resourceCulture);
            }
        }

        public static string ID_49554_1 {
            get {
                return ResourceManager.GetString("ID_49554_1", resourceCulture);
            }
        }

        public static string ID_49554_2 {
            get {
                return ResourceManager.GetString("ID_49554_2", resourceCulture);
            }
        }

        public static string ID_49555_1 {
            get {
                return ResourceManager.GetString("ID_49555_1", resourceCulture);
            }
        }

        public static string ID_49555_2 {
            get {
                return ResourceManager.GetString("ID_49555_2", resourceCulture);
            }
        }

        public static string ID_49555_3 {
            get {
                return ResourceManager.GetString("ID_49555_3", resourceCulture);
            }
        }

        public static string ID_49555_4 {
            get {
                return ResourceManager.GetString("ID_49555_4", resourceCulture);
            }
        }

        public static string ID_49555_5 {
            get {
                return ResourceManager.GetString("ID_49555_5", resourceCulture);
            }
        }

        public static string ID_49555_6 {
            get {
                return ResourceManager.GetString("ID_49555_6", resourceCulture);
            }
        }

        public static string ID_49556_1 {
            get {
                return ResourceManager.GetString("ID_49556_1", resourceCulture);
            }
        }

        public static string ID_49557_1 {
            get {
                return ResourceManager.GetString("ID_49557_1", resourceCulture);
            }
        }

        public static string ID_49557_2 {
            get {
                return ResourceManager.GetString("ID_49557_2", resourceCulture);
            }
        }

        public static string ID_49558_1 {
            get {
                return ResourceManager.GetString("ID_49558_1", resourceCulture);
            }
        }

        public static string ID_49558_2 {
            get {
                return ResourceManager.GetString("ID_49558_2", resourceCulture);
            }
        }

        public static string ID_49558_3 {
            get {
                return ResourceManager.GetString("ID_49558_3", resourceCulture);
            }
        }

        public static string ID_49560_1 {
            get {
                return ResourceManager.GetString("ID_49560_1", resourceCulture);
            }
        }

        public static string ID_49560_2 {
            get {
                return ResourceManager.GetString("ID_49560_2", resourceCulture);
            }
        }

        public static string ID_49561_1 {
            get {
                return ResourceManager.GetString("ID_49561_1", resourceCulture);
            }
        }

        public static string ID_49562_1 {
            get {
                return ResourceManager.GetString("ID_49562_1", resourceCulture);
            }
        }

        public static string ID_49570_1 {
            get {
                return ResourceManager.GetString("ID_49570_1", resourceCulture);
            }
        }

        public static string ID_49570_2 {
            get {
                return ResourceManager.GetString("ID_49570_2", resourceCulture);
            }
        }

        public static string ID_49571_1 {
            get {
                return ResourceManager.GetString("ID_49571_1", resourceCulture);
            }
        }

        public static string ID_49571_2 {
            get {
                return ResourceManager.GetString("ID_49571_2", resourceCulture);
            }
        }

        public static string ID_49575_1 {
            get {
                return ResourceManager.GetString("ID_49575_1", resourceCulture);
            }
        }

        public static string ID_49580_1 {
            get {
                return ResourceManager.GetString("ID_49580_1", resourceCulture);
            }
        }

        public static string ID_49580_2 {
            get {
                return ResourceManager.GetString("ID_49580_2", resourceCulture);
            }
        }

        public static string ID_49580_3 {
            get {
                return ResourceManager.GetString("ID_49580_3", resourceCulture);
            }
        }

        public static string ID_49581_1 {
            get {
                return ResourceManager.GetString("ID_49581_1", resourceCulture);
            }
        }

        public static string ID_49581_2 {
            get {
                return ResourceManager.GetString("ID_49581_2", resourceCulture);
            }
        }

        public static string ID_49581_3 {
            get {
                return ResourceManager.GetString("ID_49581_3", resourceCulture);
            }
        }

        public static string ID_49610_1 {
            get {
                return ResourceManager.GetString("ID_49610_1", resourceCulture);
            }
        }

        public static string ID_49610_2 {
            get {
                return ResourceManager.GetString("ID_49610_2", resourceCulture);
            }
        }

        public static string ID_49610_3 {
            get {
                return ResourceManager.GetString("ID_49610_3", resourceCulture);
            }
        }

        public static string ID_49611_1 {
            get {
                return ResourceManager.GetString("ID_49611_1", resourceCulture);
            }
        }

        public static string ID_49612_1 {
            get {
                return ResourceManager.GetString("ID_49612_1", resourceCulture);
            }
        }

        public static string ID_49613_1 {
            get {
                return ResourceManager.GetString("ID_49613_1", resourceCulture);
            }
        }

        public static string ID_49618_1 {
            get {
                return ResourceManager.GetString("ID_49618_1", resourceCulture);
            }
        }

        public static string ID_49618_2 {
            get {
                return ResourceManager.GetString("ID_49618_2", resourceCulture);
            }
        }

        public static string ID_49619_1 {
            get {
                return ResourceManager.GetString("ID_49619_1", resourceCulture);
            }
        }

        public static string ID_49619_2 {
            get {
                return ResourceManager.GetString("ID_49619_2", resourceCulture);
            }
        }

        public static string ID_49620_1 {
            get {
                return ResourceManager.GetString("ID_49620_1", resourceCulture);
            }
        }

        public static string ID_49620_2 {
            get {
                return ResourceManager.GetString("ID_49620_2", resourceCulture);
            }
        }

        public static string ID_49621_1 {
            get {
                return ResourceManager.GetString("ID_49621_1", resourceCulture);
            }
        }

        public static string ID_49621_2 {
            get {
                return ResourceManager.GetString("ID_49621_2", resourceCulture);
            }
        }

        public static string ID_49622_1 {
            get {
                return ResourceManager.GetString("ID_49622_1", resourceCulture);
            }
        }

        public static string ID_49622_2 {
            get {
                return ResourceManager.GetString("ID_49622_2", resourceCulture);
            }
        }

        public static string ID_49625_1 {
            get {
                return ResourceManager.GetString("ID_49625_1", resourceCulture);
            }
        }

        public static string ID_49642_1 {
            get {
                return ResourceManager.GetString("ID_49642_1", resourceCulture);
            }
        }

        public static string ID_49645_1 {
            get {
                return ResourceManager.GetString("ID_49645_1", resourceCulture);
            }
        }

        public static string ID_49645_2 {
            get {
                return ResourceManager.GetString("ID_49645_2", resourceCulture);
            }
        }

        public static string ID_49645_3 {
            get {
                return ResourceManager.GetString("ID_49645_3", resourceCulture);
            }
        }

        public static string ID_49646_1 {
            get {
                return ResourceManager.GetString("ID_49646_1", resourceCulture);
            }
        }

        public static string ID_49647_1 {
            get {
                return ResourceManager.GetString("ID_49647_1", resourceCulture);
            }
        }

        public static string ID_49649_1 {
            get {
                return ResourceManager.GetString("ID_49649_1", resourceCulture);
            }
        }

        public static string ID_49670_1 {
            get {
                return ResourceManager.GetString("ID_49670_1", resourceCulture);
            }
        }

        public static string ID_49671_1 {
            get {
                return ResourceManager.GetString("ID_49671_1", resourceCulture);
            }
        }

        public static string ID_49677_1 {
            get {
                return ResourceManager.GetString("ID_49677_1", resourceCulture);
            }
        }

        public static string ID_49680_1 {
            get {
                return ResourceManager.GetString("ID_49680_1", resourceCulture);
            }
        }

        public static string ID_49691_1 {
            get {
                return ResourceManager.GetString("ID_49691_1", resourceCulture);
            }
        }

        public static string ID_49691_2 {
            get {
                return ResourceManager.GetString("ID_49691_2", resourceCulture);
            }
        }

        public static string ID_49691_3 {
            get {
                return ResourceManager.GetString("ID_49691_3", resourceCulture);
            }
        }

        public static string ID_49701_1 {
            get {
                return ResourceManager.GetString("ID_49701_1", resourceCulture);
            }
        }

        public static string ID_49701_2 {
            get {
                return ResourceManager.GetString("ID_49701_2", resourceCulture);
            }
        }

        public static string ID_49701_3 {
            get {
                return ResourceManager.GetString("ID_49701_3", resourceCulture);
            }
        }

        public static string ID_49701_4 {
            get {
                return ResourceManager.GetString("ID_49701_4", resourceCulture);
            }
        }

        public static string ID_49701_5 {
            get {
                return ResourceManager.GetString("ID_49701_5", resourceCulture);
            }
        }

        public static string ID_49702_1 {
            get {
                return ResourceManager.GetString("ID_49702_1", resourceCulture);
            }
        }

        public static string ID_49703_1 {
            get {
                return ResourceManager.GetString("ID_49703_1", resourceCulture);
            }
        }

        public static string ID_49735_1 {
            get {
                return ResourceManager.GetString("ID_49735_1", resourceCulture);
            }
        }

        public static string ID_49748_1 {
            get {
                return ResourceManager.GetString("ID_49748_1", resourceCulture);
            }
        }

        public static string ID_49748_2 {
            get {
                return ResourceManager.GetString("ID_49748_2", resourceCulture);
            }
        }
    }
}
