namespace Fenmelor.Lingua {
    /// <summary>
    ///   Strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource {
        
        public static string ID_230104_1 {
            get {
                return ResourceManager.GetString("ID_230104_1", resourceCulture);
            }
        }
        
        public static string ID_230105_1 {
            get {
                return ResourceManager.GetString("ID_230105_1", resourceCulture);
            }
        }
        
        public static string ID_230106_1 {
            get {
                return ResourceManager.GetString("ID_230106_1", resourceCulture);
            }
        }
        
        public static string ID_230107_1 {
            get {
                return ResourceManager.GetString("ID_230107_1", resourceCulture);
            }
        }
        
        public static string ID_230108_1 {
            get {
                return ResourceManager.GetString("ID_230108_1", resourceCulture);
            }
        }
        
        public static string ID_230109_1 {
            get {
                return ResourceManager.GetString("ID_230109_1", resourceCulture);
            }
        }
        
        public static string ID_230110_1 {
            get {
                return ResourceManager.GetString("ID_230110_1", resourceCulture);
            }
        }
        
        public static string ID_230111_1 {
            get {
                return ResourceManager.GetString("ID_230111_1", resourceCulture);
            }
        }
        
        public static string ID_230112_1 {
            get {
                return ResourceManager.GetString("ID_230112_1", resourceCulture);
            }
        }
        
        public static string ID_230113_1 {
            get {
                return ResourceManager.GetString("ID_230113_1", resourceCulture);
            }
        }
        
        public static string ID_230114_1 {
            get {
                return ResourceManager.GetString("ID_230114_1", resourceCulture);
            }
        }
        
        public static string ID_230114_2 {
            get {
                return ResourceManager.GetString("ID_230114_2", resourceCulture);
            }
        }
        
        public static string ID_230114_3 {
            get {
                return ResourceManager.GetString("ID_230114_3", resourceCulture);
            }
        }
        
        public static string ID_230114_4 {
            get {
                return ResourceManager.GetString("ID_230114_4", resourceCulture);
            }
        }
        
        public static string ID_230115_1 {
            get {
                return ResourceManager.GetString("ID_230115_1", resourceCulture);
            }
        }
        
        public static string ID_230116_1 {
            get {
                return ResourceManager.GetString("ID_230116_1", resourceCulture);
            }
        }
        
        public static string ID_230117_1 {
            get {
                return ResourceManager.GetString("ID_230117_1", resourceCulture);
            }
        }
        
        public static string ID_230118_1 {
            get {
                return ResourceManager.GetString("ID_230118_1", resourceCulture);
            }
        }
        
        public static string ID_230119_1 {
            get {
                return ResourceManager.GetString("ID_230119_1", resourceCulture);
            }
        }
        
        public static string ID_230120_1 {
            get {
                return ResourceManager.GetString("ID_230120_1", resourceCulture);
            }
        }
        
        public static string ID_230121_1 {
            get {
                return ResourceManager.GetString("ID_230121_1", resourceCulture);
            }
        }
        
        public static string ID_230122_1 {
            get {
                return ResourceManager.GetString("ID_230122_1", resourceCulture);
            }
        }
        
        public static string ID_230123_1 {
            get {
                return ResourceManager.GetString("ID_230123_1", resourceCulture);
            }
        }
        
        public static string ID_230124_1 {
            get {
                return ResourceManager.GetString("ID_230124_1", resourceCulture);
            }
        }
        
        public static string ID_230125_1 {
            get {
                return ResourceManager.GetString("ID_230125_1", resourceCulture);
            }
        }
        
        public static string ID_230126_1 {
            get {
                return ResourceManager.GetString("ID_230126_1", resourceCulture);
            }
        }
        
        public static string ID_230127_1 {
            get {
                return ResourceManager.GetString("ID_230127_1", resourceCulture);
            }
        }
        
        public static string ID_230128_1 {
            get {
                return ResourceManager.GetString("ID_230128_1", resourceCulture);
            }
        }
        
        public static string ID_230129_1 {
            get {
                return ResourceManager.GetString("ID_230129_1", resourceCulture);
            }
        }
        
        public static string ID_230130_1 {
            get {
                return ResourceManager.GetString("ID_230130_1", resourceCulture);
            }
        }
        
        public static string ID_230131_1 {
            get {
                return ResourceManager.GetString("ID_230131_1", resourceCulture);
            }
        }
        
        public static string ID_230132_1 {
            get {
                return ResourceManager.GetString("ID_230132_1", resourceCulture);
            }
        }
        
        public static string ID_230133_1 {
            get {
                return ResourceManager.GetString("ID_230133_1", resourceCulture);
            }
        }
        
        public static string ID_230133_2 {
            get {
                return ResourceManager.GetString("ID_230133_2", resourceCulture);
            }
        }
        
        public static string ID_230134_1 {
            get {
                return ResourceManager.GetString("ID_230134_1", resourceCulture);
            }
        }
        
        public static string ID_230134_2 {
            get {
                return ResourceManager.GetString("ID_230134_2", resourceCulture);
            }
        }
        
        public static string ID_230135_1 {
            get {
                return ResourceManager.GetString("ID_230135_1", resourceCulture);
            }
        }
        
        public static string ID_230135_2 {
            get {
                return ResourceManager.GetString("ID_230135_2", resourceCulture);
            }
        }
        
        public static string ID_230135_3 {
            get {
                return ResourceManager.GetString("ID_230135_3", resourceCulture);
            }
        }
        
        public static string ID_230136_1 {
            get {
                return ResourceManager.GetString("ID_230136_1", resourceCulture);
            }
        }
        
        public static string ID_230136_2 {
            get {
                return ResourceManager.GetString("ID_230136_2", resourceCulture);
            }
        }
        
        public static string ID_230137_1 {
            get {
                return ResourceManager.GetString("ID_230137_1", resourceCulture);
            }
        }
        
        public static string ID_230138_1 {
            get {
                return ResourceManager.GetString("ID_230138_1", resourceCulture);
            }
        }
        
        public static string ID_230139_1 {
            get {
                return ResourceManager.GetString("ID_230139_1", resourceCulture);
            }
        }
        
        public static string ID_230139_2 {
            get {
                return ResourceManager.GetString("ID_230139_2", resourceCulture);
            }
        }
        
        public static string ID_230139_3 {
            get {
                return ResourceManager.GetString("ID_230139_3", resourceCulture);
            }
        }
        
        public static string ID_230140_1 {
            get {
                return ResourceManager.GetString("ID_230140_1", resourceCulture);
            }
        }
        
        public static string ID_230140_2 {
            get {
                return ResourceManager.GetString("ID_230140_2", resourceCulture);
            }
        }
        
        public static string ID_230141_1 {
            get {
                return ResourceManager.GetString("ID_230141_1", resourceCulture);
            }
        }
        
        public static string ID_230141_2 {
            get {
                return ResourceManager.GetString("ID_230141_2", resourceCulture);
            }
        }
        
        public static string ID_230141_3 {
            get {
                return ResourceManager.GetString("ID_230141_3", resourceCulture);
            }
        }
        
        public static string ID_230141_4 {
            get {
                return ResourceManager.GetString("ID_230141_4", resourceCulture);
            }
        }
        
        public static string ID_230142_1 {
            get {
                return ResourceManager.GetString("ID_230142_1", resourceCulture);
            }
        }
        
        public static string ID_230142_2 {
            get {
                return ResourceManager.GetString("ID_230142_2", resourceCulture);
            }
        }
        
        public static string ID_230142_3 {
            get {
                return ResourceManager.GetString("ID_230142_3", resourceCulture);
            }
        }
        
        public static string ID_230143_1 {
            get {
                return ResourceManager.GetString("ID_230143_1", resourceCulture);
            }
        }
        
        public static string ID_230143_2 {
            get {
                return ResourceManager.GetString("ID_230143_2", resourceCulture);
            }
        }
        
        public static string ID_230144_1 {
            get {
                return ResourceManager.GetString("ID_230144_1", resourceCulture);
            }
        }
        
        public static string ID_230145_1 {
            get {
                return ResourceManager.GetString("ID_230145_1", resourceCulture);
            }
        }
        
        public static string ID_230146_1 {
            get {
                return ResourceManager.GetString("ID_230146_1", resourceCulture);
            }
        }
        
        public static string ID_230146_2 {
            get {
                return ResourceManager.GetString("ID_230146_2", resourceCulture);
            }
        }
        
        public static string ID_230146_3 {
            get {
                return ResourceManager.GetString("ID_230146_3", resourceCulture);
            }
        }
        
        public static string ID_230150_1 {
            get {
                return ResourceManager.GetString("ID_230150_1", resourceCulture);
            }
        }
        
        public static string ID_230150_2 {
            get {
                return ResourceManager.GetString("ID_230150_2", resourceCulture);
            }
        }
        
        public static string ID_230150_3 {
            get {
                return ResourceManager.GetString("ID_230150_3", resourceCulture);
            }
        }
        
        public static string ID_230151_1 {
            get {
                return ResourceManager.GetString("ID_230151_1", resourceCulture);
            }
        }
        
        public static string ID_230151_2 {
            get {
                return ResourceManager.GetString("ID_230151_2", resourceCulture);
            }
        }
        
        public static string ID_230152_1 {
            get {
                return ResourceManager.GetString("ID_230152_1", resourceCulture);
            }
        }
        
        public static string ID_230152_2 {
            get {
                return ResourceManager.GetString("ID_230152_2", resourceCulture);
            }
        }
        
        public static string ID_230153_1 {
            get {
                return ResourceManager.GetString("ID_230153_1", resourceCulture);
            }
        }
        
        public static string ID_230154_1 {
            get {
                return ResourceManager.GetString("ID_230154_1", resourceCulture);
            }
        }
        
        public static string ID_230154_2 {
            get {
                return ResourceManager.GetString("ID_230154_2", resourceCulture);
            }
        }
        
        public static string ID_23203_1 {
            get {
                return ResourceManager.GetString("ID_23203_1", resourceCulture);
            }
        }
        
        public static string ID_23203_2 {
            get {
                return ResourceManager.GetString("ID_23203_2", resourceCulture);
            }
        }
        
        public static string ID_23203_3 {
            get {
                return ResourceManager.GetString("ID_23203_3", resourceCulture);
            }
        }
        
        public static string ID_23400_1 {
            get {
                return ResourceManager.GetString("ID_23400_1", resourceCulture);
            }
        }
        
        public static string ID_23400_2 {
            get {
                return ResourceManager.GetString("ID_23400_2", resourceCulture);
            }
        }
        
        public static string ID_23400_3 {
            get {
                return ResourceManager.GetString("ID_23400_3", resourceCulture);
            }
        }
        
        public static string ID_23400_4 {
            get {
                return ResourceManager.GetString("ID_23400_4", resourceCulture);
            }
        }
        
        public static string ID_23400_5 {
            get {
                return ResourceManager.GetString("ID_23400_5", resourceCulture);
            }
        }
        
        public static string ID_23401_1 {
            get {
                return ResourceManager.GetString("ID_23401_1", resourceCulture);
            }
        }
        
        public static string ID_23401_2 {
            get {
                return ResourceManager.GetString("ID_23401_2", resourceCulture);
            }
        }
        
        public static string ID_23408_1 {
            get {
                return ResourceManager.GetString("ID_23408_1", resourceCulture);
            }
        }
        
        public static string ID_23408_2 {
            get {
                return ResourceManager.GetString("ID_23408_2", resourceCulture);
            }
        }
        
        public static string ID_23409_1 {
            get {
                return ResourceManager.GetString("ID_23409_1", resourceCulture);
            }
        }
        
        public static string ID_23409_2 {
            get {
                return ResourceManager.GetString("ID_23409_2", resourceCulture);
            }
        }
        
        public static string ID_23411_1 {
            get {
                return ResourceManager.GetString("ID_23411_1", resourceCulture);
            }
        }
        
        public static string ID_23411_2 {
            get {
                return ResourceManager.GetString("ID_23411_2", resourceCulture);
            }
        }
        
        public static string ID_23412_1 {
            get {
                return ResourceManager.GetString("ID_23412_1", resourceCulture);
            }
        }
        
        public static string ID_23412_2 {
            get {
                return ResourceManager.GetString("ID_23412_2", resourceCulture);
            }
        }
        
        public static string ID_23413_1 {
            get {
                return ResourceManager.GetString("ID_23413_1", resourceCulture);
            }
        }
        
        public static string ID_23413_2 {
            get {
                return ResourceManager.GetString("ID_23413_2", resourceCulture);
            }
        }
        
        public static string ID_23414_1 {
            get {
                return ResourceManager.GetString("ID_23414_1", resourceCulture);
            }
        }
        
        public static string ID_23414_2 {
            get {
                return ResourceManager.GetString("ID_23414_2", resourceCulture);
            }
        }
        
        public static string ID_23415_1 {
            get {
                return ResourceManager.GetString("ID_23415_1", resourceCulture);
            }
        }
        
        public static string ID_23415_2 {
            get {
                return ResourceManager.GetString("ID_23415_2", resourceCulture);
            }
        }
        
        public static string ID_23416_1 {
            get {
                return ResourceManager.GetString("ID_23416_1", resourceCulture);
            }
        }
        
        public static string ID_23416_2 {
            get {
                return ResourceManager.GetString("ID_23416_2", resourceCulture);
            }
        }
        
        public static string ID_23417_1 {
            get {
                return ResourceManager.GetString("ID_23417_1", resourceCulture);
            }
        }
        
        public static string ID_23417_2 {
            get {
                return ResourceManager.GetString("ID_23417_2", resourceCulture);
            }
        }
        
        public static string ID_23418_1 {
            get {
                return ResourceManager.GetString("ID_23418_1", resourceCulture);
            }
        }
        
        public static string ID_23418_2 {
            get {
                return ResourceManager.GetString("ID_23418_2", resourceCulture);
            }
        }
        
        public static string ID_23419_1 {
            get {
                return ResourceManager.GetString("ID_23419_1", resourceCulture);
            }
        }
        
        public static string ID_23420_1 {
            get {
                return ResourceManager.GetString("ID_23420_1", resourceCulture);
            }
        }
        
        public static string ID_23420_2 {
            get {
                return ResourceManager.GetString("ID_23420_2", resourceCulture);
            }
        }
        
        public static string ID_23421_1 {
            get {
                return ResourceManager.GetString("ID_23421_1", resourceCulture);
            }
        }
        
        public static string ID_23422_1 {
            get {
                return ResourceManager.GetString("ID_23422_1", resourceCulture);
            }
        }
        
        public static string ID_23422_2 {
            get {
                return ResourceManager.GetString("ID_23422_2", resourceCulture);
            }
        }
        
        public static string ID_23422_3 {
            get {
                return ResourceManager.GetString("ID_23422_3", resourceCulture);
            }
        }
        
        public static string ID_23422_4 {
            get {
                return ResourceManager.GetString("ID_23422_4", resourceCulture);
            }
        }
        
        public static string ID_23430_1 {
            get {
                return ResourceManager.GetString("ID_23430_1", resourceCulture);
            }
        }
        
        public static string ID_23430_2 {
            get {
                return ResourceManager.GetString("ID_23430_2", resourceCulture);
            }
        }
        
        public static string ID_23431_1 {
            get {
                return ResourceManager.GetString("ID_23431_1", resourceCulture);
            }
        }
        
        public static string ID_23431_2 {
            get {
                return ResourceManager.GetString("ID_23431_2", resourceCulture);
            }
        }
        
        public static string ID_23431_3 {
            get {
                return ResourceManager.GetString("ID_23431_3", resourceCulture);
            }
        }
        
        public static string ID_23432_1 {
            get {
                return ResourceManager.GetString("ID_23432_1", resourceCulture);
            }
        }
        
        public static string ID_23432_2 {
            get {
                return ResourceManager.GetString("ID_23432_2", resourceCulture);
            }
        }
        
        public static string ID_23432_3 {
            get {
                return ResourceManager.GetString("ID_23432_3", resourceCulture);
            }
        }
        
        public static string ID_23433_1 {
            get {
                return ResourceManager.GetString("ID_23433_1", resourceCulture);
            }
        }
        
        public static string ID_23433_2 {
            get {
                return ResourceManager.GetString("ID_23433_2", resourceCulture);
            }
        }
        
        public static string ID_23433_3 {
            get {
                return ResourceManager.GetString("ID_23433_3", resourceCulture);
            }
        }
        
        public static string ID_23434_1 {
            get {
                return ResourceManager.GetString("ID_23434_1", resourceCulture);
            }
        }
        
        public static string ID_23434_2 {
            get {
                return ResourceManager.GetString("ID_23434_2", resourceCulture);
            }
        }
        
        public static string ID_23434_3 {
            get {
                return ResourceManager.GetString("ID_23434_3", resourceCulture);
            }
        }
        
        public static string ID_23435_1 {
            get {
                return ResourceManager.GetString("ID_23435_1", resourceCulture);
            }
        }
        
        public static string ID_23435_2 {
            get {
                return ResourceManager.GetString("ID_23435_2", resourceCulture);
            }
        }
        
        public static string ID_23435_3 {
            get {
                return ResourceManager.GetString("ID_23435_3", resourceCulture);
            }
        }
        
        public static string ID_23436_1 {
            get {
                return ResourceManager.GetString("ID_23436_1", resourceCulture);
            }
        }
        
        public static string ID_23436_2 {
            get {
                return ResourceManager.GetString("ID_23436_2", resourceCulture);
            }
        }
        
        public static string ID_23437_1 {
            get {
                return ResourceManager.GetString("ID_23437_1", resourceCulture);
            }
        }
        
        public static string ID_23437_2 {
            get {
                return ResourceManager.GetString("ID_23437_2", resourceCulture);
            }
        }
        
        public static string ID_23437_3 {
            get {
                return ResourceManager.GetString("ID_23437_3", resourceCulture);
            }
        }
        
        public static string ID_23440_1 {
            get {
                return ResourceManager.GetString("ID_23440_1", resourceCulture);
            }
        }
        
        public static string ID_23440_2 {
            get {
                return ResourceManager.GetString("ID_23440_2", resourceCulture);
            }
        }
        
        public static string ID_23500_1 {
            get {
                return ResourceManager.GetString("ID_23500_1", resourceCulture);
            }
        }
        
        public static string ID_23500_2 {
            get {
                return ResourceManager.GetString("ID_23500_2", resourceCulture);
            }
        }
        
        public static string ID_23501_1 {
            get {
                return ResourceManager.GetString("ID_23501_1", resourceCulture);
            }
        }
        
        public static string ID_23504_1 {
            get {
                return ResourceManager.GetString("ID_23504_1", resourceCulture);
            }
        }
        
        public static string ID_23505_1 {
            get {
                return ResourceManager.GetString("ID_23505_1", resourceCulture);
            }
        }
        
        public static string ID_23505_2 {
            get {
                return ResourceManager.GetString("ID_23505_2", resourceCulture);
            }
        }
        
        public static string ID_23506_1 {
            get {
                return ResourceManager.GetString("ID_23506_1", resourceCulture);
            }
        }
        
        public static string ID_23506_2 {
            get {
                return ResourceManager.GetString("ID_23506_2", resourceCulture);
            }
        }
        
        public static string ID_23507_1 {
            get {
                return ResourceManager.GetString("ID_23507_1", resourceCulture);
            }
        }
        
        public static string ID_23507_2 {
            get {
                return ResourceManager.GetString("ID_23507_2", resourceCulture);
            }
        }
        
        public static string ID_23508_1 {
            get {
                return ResourceManager.GetString("ID_23508_1", resourceCulture);
            }
        }
        
        public static string ID_23508_2 {
            get {
                return ResourceManager.GetString("ID_23508_2", resourceCulture);
            }
        }
        
        public static string ID_23509_1 {
            get {
                return ResourceManager.GetString("ID_23509_1", resourceCulture);
            }
        }
        
        public static string ID_23510_1 {
            get {
                return ResourceManager.GetString("ID_23510_1", resourceCulture);
            }
        }
        
        public static string ID_23511_1 {
            get {
                return ResourceManager.GetString("ID_23511_1", resourceCulture);
            }
        }
        
        public static string ID_23512_1 {
            get {
                return ResourceManager.GetString("ID_23512_1", resourceCulture);
            }
        }
        
        public static string ID_23513_1 {
            get {
                return ResourceManager.GetString("ID_23513_1", resourceCulture);
            }
        }
        
        public static string ID_23514_1 {
            get {
                return ResourceManager.GetString("ID_23514_1", resourceCulture);
            }
        }
        
        public static string ID_23515_1 {
            get {
                return ResourceManager.GetString("ID_23515_1", resourceCulture);
            }
        }
        
        public static string ID_23516_1 {
            get {
                return ResourceManager.GetString("ID_23516_1", resourceCulture);
            }
        }
        
        public static string ID_23516_2 {
            get {
                return ResourceManager.GetString("ID_23516_2", resourceCulture);
            }
        }
        
        public static string ID_23517_1 {
            get {
                return ResourceManager.GetString("ID_23517_1", resourceCulture);
            }
        }
        
        public static string ID_23517_2 {
            get {
                return ResourceManager.GetString("ID_23517_2", resourceCulture);
            }
        }
        
        public static string ID_23518_1 {
            get {
                return ResourceManager.GetString("ID_23518_1", resourceCulture);
            }
        }
        
        public static string ID_23518_2 {
            get {
                return ResourceManager.GetString("ID_23518_2", resourceCulture);
            }
        }
        
        public static string ID_23521_1 {
            get {
                return ResourceManager.GetString("ID_23521_1", resourceCulture);
            }
        }
        
        public static string ID_23521_2 {
            get {
                return ResourceManager.GetString("ID_23521_2", resourceCulture);
            }
        }
        
        public static string ID_23522_1 {
            get {
                return ResourceManager.GetString("ID_23522_1", resourceCulture);
            }
        }
        
        public static string ID_23522_2 {
            get {
                return ResourceManager.GetString("ID_23522_2", resourceCulture);
            }
        }
        
        public static string ID_23522_3 {
            get {
                return ResourceManager.GetString("ID_23522_3", resourceCulture);
            }
        }
        
        public static string ID_23523_1 {
            get {
                return ResourceManager.GetString("ID_23523_1", resourceCulture);
            }
        }
        
        public static string ID_23523_2 {
            get {
                return ResourceManager.GetString("ID_23523_2", resourceCulture);
            }
        }
        
        public static string ID_23524_1 {
            get {
                return ResourceManager.GetString("ID_23524_1", resourceCulture);
            }
        }
        
        public static string ID_23524_2 {
            get {
                return ResourceManager.GetString("ID_23524_2", resourceCulture);
            }
        }
        
        public static string ID_23524_3 {
            get {
                return ResourceManager.GetString("ID_23524_3", resourceCulture);
            }
        }
        
        public static string ID_23525_1 {
            get {
                return ResourceManager.GetString("ID_23525_1", resourceCulture);
            }
        }
        
        public static string ID_23525_2 {
            get {
                return ResourceManager.GetString("ID_23525_2", resourceCulture);
            }
        }
        
        public static string ID_23526_1 {
            get {
                return ResourceManager.GetString("ID_23526_1", resourceCulture);
            }
        }
        
        public static string ID_23526_2 {
            get {
                return ResourceManager.GetString("ID_23526_2", resourceCulture);
            }
        }
        
        public static string ID_23527_1 {
            get {
                return ResourceManager.GetString("ID_23527_1", resourceCulture);
            }
        }
        
        public static string ID_23527_2 {
            get {
                return ResourceManager.GetString("ID_23527_2", resourceCulture);
            }
        }
        
        public static string ID_23528_1 {
            get {
                return ResourceManager.GetString("ID_23528_1", resourceCulture);
            }
        }
        
        public static string ID_23528_2 {
            get {
                return ResourceManager.GetString("ID_23528_2", resourceCulture);
            }
        }
        
        public static string ID_23529_1 {
            get {
                return ResourceManager.GetString("ID_23529_1", resourceCulture);
            }
        }
        
        public static string ID_23529_2 {
            get {
                return ResourceManager.GetString("ID_23529_2", resourceCulture);
            }
        }
        
        public static string ID_23530_1 {
            get {
                return ResourceManager.GetString("ID_23530_1", resourceCulture);
            }
        }
        
        public static string ID_23530_2 {
            get {
                return ResourceManager.GetString("ID_23530_2", resourceCulture);
            }
        }
        
        public static string ID_23531_1 {
            get {
                return ResourceManager.GetString("ID_23531_1", resourceCulture);
            }
        }
        
        public static string ID_23531_2 {
            get {
                return ResourceManager.GetString("ID_23531_2", resourceCulture);
            }
        }
        
        public static string ID_23532_1 {
            get {
                return ResourceManager.GetString("ID_23532_1", resourceCulture);
            }
        }
        
        public static string ID_23532_2 {
            get {
                return ResourceManager.GetString("ID_23532_2", resourceCulture);
            }
        }
        
        public static string ID_23533_1 {
            get {
                return ResourceManager.GetString("ID_23533_1", resourceCulture);
            }
        }
        
        public static string ID_23533_2 {
            get {
                return ResourceManager.GetString("ID_23533_2", resourceCulture);
            }
        }
        
        public static string ID_23534_1 {
            get {
                return ResourceManager.GetString("ID_23534_1", resourceCulture);
            }
        }
        
        public static string ID_23534_2 {
            get {
                return ResourceManager.GetString("ID_23534_2", resourceCulture);
            }
        }
        
        public static string ID_23541_1 {
            get {
                return ResourceManager.GetString("ID_23541_1", resourceCulture);
            }
        }
        
        public static string ID_23541_2 {
            get {
                return ResourceManager.GetString("ID_23541_2", resourceCulture);
            }
        }
        
        public static string ID_23541_3 {
            get {
                return ResourceManager.GetString("ID_23541_3", resourceCulture);
            }
        }
        
        public static string ID_23542_1 {
            get {
                return ResourceManager.GetString("ID_23542_1", resourceCulture);
            }
        }
        
        public static string ID_23542_2 {
            get {
                return ResourceManager.GetString("ID_23542_2", resourceCulture);
            }
        }
        
        public static string ID_23542_3 {
            get {
                return ResourceManager.GetString("ID_23542_3", resourceCulture);
            }
        }
        
        public static string ID_23543_1 {
            get {
                return ResourceManager.GetString("ID_23543_1", resourceCulture);
            }
        }
        
        public static string ID_23543_2 {
            get {
                return ResourceManager.GetString("ID_23543_2", resourceCulture);
            }
        }
        
        public static string ID_23543_3 {
            get {
                return ResourceManager.GetString("ID_23543_3", resourceCulture);
            }
        }
        
        public static string ID_23544_1 {
            get {
                return ResourceManager.GetString("ID_23544_1", resourceCulture);
            }
        }
        
        public static string ID_23544_2 {
            get {
                return ResourceManager.GetString("ID_23544_2", resourceCulture);
            }
        }
        
        public static string ID_23544_3 {
            get {
                return ResourceManager.GetString("ID_23544_3", resourceCulture);
            }
        }
        
        public static string ID_23550 {
            get {
                return ResourceManager.GetString("ID_23550", resourceCulture);
            }
        }
        
        public static string ID_23550_1 {
            get {
                return ResourceManager.GetString("ID_23550_1", resourceCulture);
            }
        }
        
        public static string ID_23550_2 {
            get {
                return ResourceManager.GetString("ID_23550_2", resourceCulture);
            }
        }
        
        public static string ID_23551 {
            get {
                return ResourceManager.GetString("ID_23551", resourceCulture);
            }
        }
        
        public static string ID_23551_1 {
            get {
                return ResourceManager.GetString("ID_23551_1", resourceCulture);
            }
        }
        
        public static string ID_23551_2 {
            get {
                return ResourceManager.GetString("ID_23551_2", resourceCulture);
            }
        }
        
        public static string ID_23552_1 {
            get {
                return ResourceManager.GetString("ID_23552_1", resourceCulture);
            }
        }
        
        public static string ID_23552_2 {
            get {
                return ResourceManager.GetString("ID_23552_2", resourceCulture);
            }
        }
        
        public static string ID_23553_1 {
            get {
                return ResourceManager.GetString("ID_23553_1", resourceCulture);
            }
        }
        
        public static string ID_23554_1 {
            get {
                return ResourceManager.GetString("ID_23554_1", resourceCulture);
            }
        }
        
        public static string ID_24_1 {
            get {
                return ResourceManager.GetString("ID_24_1", resourceCulture);
            }
        }
        
        public static string ID_24555_1 {
            get {
                return ResourceManager.GetString("ID_24555_1", resourceCulture);
            }
        }
        
        public static string ID_24555_2 {
            get {
                return ResourceManager.GetString("ID_24555_2", resourceCulture);
            }
        }
        
        public static string ID_24556_1 {
            get {
                return ResourceManager.GetString("ID_24556_1", resourceCulture);
            }
        }
        
        public static string ID_24556_2 {
            get {
                return ResourceManager.GetString("ID_24556_2", resourceCulture);
            }
        }
        
        public static string ID_25_1 {
            get {
                return ResourceManager.GetString("ID_25_1", resourceCulture);
            }
        }
        
        public static string ID_26_1 {
            get {
                return ResourceManager.GetString("ID_26_1", resourceCulture);
            }
        }
        
        public static string ID_26001_1 {
            get {
                return ResourceManager.GetString("ID_26001_1", resourceCulture);
            }
        }
        
        public static string ID_26002_1 {
            get {
                return ResourceManager.GetString("ID_26002_1", resourceCulture);
            }
        }
        
        public static string ID_26003_1 {
            get {
                return ResourceManager.GetString("ID_26003_1", resourceCulture);
            }
        }
        
        public static string ID_26004_1 {
            get {
                return ResourceManager.GetString("ID_26004_1", resourceCulture);
            }
        }
        
        public static string ID_26007_1 {
            get {
                return ResourceManager.GetString("ID_26007_1", resourceCulture);
            }
        }
        
        public static string ID_26010_1 {
            get {
                return ResourceManager.GetString("ID_26010_1", resourceCulture);
            }
        }
        
        public static string ID_26100_1 {
            get {
                return ResourceManager.GetString("ID_26100_1", resourceCulture);
            }
        }
        
        public static string ID_26100_2 {
            get {
                return ResourceManager.GetString("ID_26100_2", resourceCulture);
            }
        }
        
        public static string ID_26101_1 {
            get {
                return ResourceManager.GetString("ID_26101_1", resourceCulture);
            }
        }
        
        public static string ID_26101_2 {
            get {
                return ResourceManager.GetString("ID_26101_2", resourceCulture);
            }
        }
        
        public static string ID_26101_3 {
            get {
                return ResourceManager.GetString("ID_26101_3", resourceCulture);
            }
        }
        
        public static string ID_26101_4 {
            get {
                return ResourceManager.GetString("ID_26101_4", resourceCulture);
            }
        }
        
        public static string ID_26101_5 {
            get {
                return ResourceManager.GetString("ID_26101_5", resourceCulture);
            }
        }
        
        public static string ID_26101_6 {
            get {
                return ResourceManager.GetString("ID_26101_6", resourceCulture);
            }
        }
        
        public static string ID_26101_7 {
            get {
                return ResourceManager.GetString("ID_26101_7", resourceCulture);
            }
        }
        
        public static string ID_26101_8 {
            get {
                return ResourceManager.GetString("ID_26101_8", resourceCulture);
            }
        }
        
        public static string ID_26102_1 {
            get {
                return ResourceManager.GetString("ID_26102_1", resourceCulture);
            }
        }
        
        public static string ID_26103_1 {
            get {
                return ResourceManager.GetString("ID_26103_1", resourceCulture);
            }
        }
        
        public static string ID_26103_2 {
            get {
                return ResourceManager.GetString("ID_26103_2", resourceCulture);
            }
        }
        
        public static string ID_26103_3 {
            get {
                return ResourceManager.GetString("ID_26103_3", resourceCulture);
            }
        }
        
        public static string ID_26104_1 {
            get {
                return ResourceManager.GetString("ID_26104_1", resourceCulture);
            }
        }
        
        public static string ID_26105_1 {
            get {
                return ResourceManager.GetString("ID_26105_1", resourceCulture);
            }
        }
        
        public static string ID_26105_2 {
            get {
                return ResourceManager.GetString("ID_26105_2", resourceCulture);
            }
        }
        
        public static string ID_26105_3 {
            get {
                return ResourceManager.GetString("ID_26105_3", resourceCulture);
            }
        }
        
        public static string ID_26105_4 {
            get {
                return ResourceManager.GetString("ID_26105_4", resourceCulture);
            }
        }
        
        public static string ID_26105_5 {
            get {
                return ResourceManager.GetString("ID_26105_5", resourceCulture);
            }
        }
        
        public static string ID_26106_1 {
            get {
                return ResourceManager.GetString("ID_26106_1", resourceCulture);
            }
        }
        
        public static string ID_26107_1 {
            get {
                return ResourceManager.GetString("ID_26107_1", resourceCulture);
            }
        }
        
        public static string ID_26150_1 {
            get {
                return ResourceManager.GetString("ID_26150_1", resourceCulture);
            }
        }
        
        public static string ID_26150_2 {
            get {
                return ResourceManager.GetString("ID_26150_2", resourceCulture);
            }
        }
    }
}
