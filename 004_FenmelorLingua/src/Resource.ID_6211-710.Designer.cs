namespace Fenmelor.Lingua {
    public partial class Resource {
        
        public static string ID_6211_1 {
            get {
                return ResourceManager.GetString("ID_6211_1", resourceCulture);
            }
        }
        
        public static string ID_6211_2 {
            get {
                return ResourceManager.GetString("ID_6211_2", resourceCulture);
            }
        }
        
        public static string ID_6211_3 {
            get {
                return ResourceManager.GetString("ID_6211_3", resourceCulture);
            }
        }
        
        public static string ID_6211_4 {
            get {
                return ResourceManager.GetString("ID_6211_4", resourceCulture);
            }
        }
        
        public static string ID_6211_5 {
            get {
                return ResourceManager.GetString("ID_6211_5", resourceCulture);
            }
        }
        
        public static string ID_6211_6 {
            get {
                return ResourceManager.GetString("ID_6211_6", resourceCulture);
            }
        }
        
        public static string ID_6211_7 {
            get {
                return ResourceManager.GetString("ID_6211_7", resourceCulture);
            }
        }
        
        public static string ID_6211_8 {
            get {
                return ResourceManager.GetString("ID_6211_8", resourceCulture);
            }
        }
        
        public static string ID_6212_1 {
            get {
                return ResourceManager.GetString("ID_6212_1", resourceCulture);
            }
        }
        
        public static string ID_6212_2 {
            get {
                return ResourceManager.GetString("ID_6212_2", resourceCulture);
            }
        }
        
        public static string ID_6212_3 {
            get {
                return ResourceManager.GetString("ID_6212_3", resourceCulture);
            }
        }
        
        public static string ID_6212_4 {
            get {
                return ResourceManager.GetString("ID_6212_4", resourceCulture);
            }
        }
        
        public static string ID_6212_5 {
            get {
                return ResourceManager.GetString("ID_6212_5", resourceCulture);
            }
        }
        
        public static string ID_6212_6 {
            get {
                return ResourceManager.GetString("ID_6212_6", resourceCulture);
            }
        }
        
        public static string ID_6212_7 {
            get {
                return ResourceManager.GetString("ID_6212_7", resourceCulture);
            }
        }
        
        public static string ID_6212_8 {
            get {
                return ResourceManager.GetString("ID_6212_8", resourceCulture);
            }
        }
        
        public static string ID_6213_1 {
            get {
                return ResourceManager.GetString("ID_6213_1", resourceCulture);
            }
        }
        
        public static string ID_6213_2 {
            get {
                return ResourceManager.GetString("ID_6213_2", resourceCulture);
            }
        }
        
        public static string ID_6213_3 {
            get {
                return ResourceManager.GetString("ID_6213_3", resourceCulture);
            }
        }
        
        public static string ID_6213_4 {
            get {
                return ResourceManager.GetString("ID_6213_4", resourceCulture);
            }
        }
        
        public static string ID_6213_5 {
            get {
                return ResourceManager.GetString("ID_6213_5", resourceCulture);
            }
        }
        
        public static string ID_6213_6 {
            get {
                return ResourceManager.GetString("ID_6213_6", resourceCulture);
            }
        }
        
        public static string ID_6213_7 {
            get {
                return ResourceManager.GetString("ID_6213_7", resourceCulture);
            }
        }
        
        public static string ID_6215_1 {
            get {
                return ResourceManager.GetString("ID_6215_1", resourceCulture);
            }
        }
        
        public static string ID_6215_2 {
            get {
                return ResourceManager.GetString("ID_6215_2", resourceCulture);
            }
        }
        
        public static string ID_6215_3 {
            get {
                return ResourceManager.GetString("ID_6215_3", resourceCulture);
            }
        }
        
        public static string ID_6215_4 {
            get {
                return ResourceManager.GetString("ID_6215_4", resourceCulture);
            }
        }
        
        public static string ID_6215_5 {
            get {
                return ResourceManager.GetString("ID_6215_5", resourceCulture);
            }
        }
        
        public static string ID_6215_6 {
            get {
                return ResourceManager.GetString("ID_6215_6", resourceCulture);
            }
        }
        
        public static string ID_6215_7 {
            get {
                return ResourceManager.GetString("ID_6215_7", resourceCulture);
            }
        }
        
        public static string ID_6215_8 {
            get {
                return ResourceManager.GetString("ID_6215_8", resourceCulture);
            }
        }
        
        public static string ID_6216_1 {
            get {
                return ResourceManager.GetString("ID_6216_1", resourceCulture);
            }
        }
        
        public static string ID_6216_2 {
            get {
                return ResourceManager.GetString("ID_6216_2", resourceCulture);
            }
        }
        
        public static string ID_6216_3 {
            get {
                return ResourceManager.GetString("ID_6216_3", resourceCulture);
            }
        }
        
        public static string ID_6216_4 {
            get {
                return ResourceManager.GetString("ID_6216_4", resourceCulture);
            }
        }
        
        public static string ID_6216_5 {
            get {
                return ResourceManager.GetString("ID_6216_5", resourceCulture);
            }
        }
        
        public static string ID_6216_6 {
            get {
                return ResourceManager.GetString("ID_6216_6", resourceCulture);
            }
        }
        
        public static string ID_6216_7 {
            get {
                return ResourceManager.GetString("ID_6216_7", resourceCulture);
            }
        }
        
        public static string ID_6216_8 {
            get {
                return ResourceManager.GetString("ID_6216_8", resourceCulture);
            }
        }
        
        public static string ID_6217_1 {
            get {
                return ResourceManager.GetString("ID_6217_1", resourceCulture);
            }
        }
        
        public static string ID_6217_2 {
            get {
                return ResourceManager.GetString("ID_6217_2", resourceCulture);
            }
        }
        
        public static string ID_6217_3 {
            get {
                return ResourceManager.GetString("ID_6217_3", resourceCulture);
            }
        }
        
        public static string ID_6217_4 {
            get {
                return ResourceManager.GetString("ID_6217_4", resourceCulture);
            }
        }
        
        public static string ID_6217_5 {
            get {
                return ResourceManager.GetString("ID_6217_5", resourceCulture);
            }
        }
        
        public static string ID_6217_6 {
            get {
                return ResourceManager.GetString("ID_6217_6", resourceCulture);
            }
        }
        
        public static string ID_6217_7 {
            get {
                return ResourceManager.GetString("ID_6217_7", resourceCulture);
            }
        }
        
        public static string ID_6217_8 {
            get {
                return ResourceManager.GetString("ID_6217_8", resourceCulture);
            }
        }
        
        public static string ID_6218_1 {
            get {
                return ResourceManager.GetString("ID_6218_1", resourceCulture);
            }
        }
        
        public static string ID_6218_2 {
            get {
                return ResourceManager.GetString("ID_6218_2", resourceCulture);
            }
        }
        
        public static string ID_6218_3 {
            get {
                return ResourceManager.GetString("ID_6218_3", resourceCulture);
            }
        }
        
        public static string ID_6218_4 {
            get {
                return ResourceManager.GetString("ID_6218_4", resourceCulture);
            }
        }
        
        public static string ID_6218_5 {
            get {
                return ResourceManager.GetString("ID_6218_5", resourceCulture);
            }
        }
        
        public static string ID_6218_6 {
            get {
                return ResourceManager.GetString("ID_6218_6", resourceCulture);
            }
        }
        
        public static string ID_6218_7 {
            get {
                return ResourceManager.GetString("ID_6218_7", resourceCulture);
            }
        }
        
        public static string ID_6218_8 {
            get {
                return ResourceManager.GetString("ID_6218_8", resourceCulture);
            }
        }
        
        public static string ID_6219_1 {
            get {
                return ResourceManager.GetString("ID_6219_1", resourceCulture);
            }
        }
        
        public static string ID_6219_2 {
            get {
                return ResourceManager.GetString("ID_6219_2", resourceCulture);
            }
        }
        
        public static string ID_6219_3 {
            get {
                return ResourceManager.GetString("ID_6219_3", resourceCulture);
            }
        }
        
        public static string ID_6219_4 {
            get {
                return ResourceManager.GetString("ID_6219_4", resourceCulture);
            }
        }
        
        public static string ID_6219_5 {
            get {
                return ResourceManager.GetString("ID_6219_5", resourceCulture);
            }
        }
        
        public static string ID_6219_6 {
            get {
                return ResourceManager.GetString("ID_6219_6", resourceCulture);
            }
        }
        
        public static string ID_6219_7 {
            get {
                return ResourceManager.GetString("ID_6219_7", resourceCulture);
            }
        }
        
        public static string ID_6219_8 {
            get {
                return ResourceManager.GetString("ID_6219_8", resourceCulture);
            }
        }
        
        public static string ID_6220_1 {
            get {
                return ResourceManager.GetString("ID_6220_1", resourceCulture);
            }
        }
        
        public static string ID_6220_2 {
            get {
                return ResourceManager.GetString("ID_6220_2", resourceCulture);
            }
        }
        
        public static string ID_6220_3 {
            get {
                return ResourceManager.GetString("ID_6220_3", resourceCulture);
            }
        }
        
        public static string ID_6220_4 {
            get {
                return ResourceManager.GetString("ID_6220_4", resourceCulture);
            }
        }
        
        public static string ID_6220_5 {
            get {
                return ResourceManager.GetString("ID_6220_5", resourceCulture);
            }
        }
        
        public static string ID_6220_6 {
            get {
                return ResourceManager.GetString("ID_6220_6", resourceCulture);
            }
        }
        
        public static string ID_6220_7 {
            get {
                return ResourceManager.GetString("ID_6220_7", resourceCulture);
            }
        }
        
        public static string ID_6220_8 {
            get {
                return ResourceManager.GetString("ID_6220_8", resourceCulture);
            }
        }
        
        public static string ID_6221_1 {
            get {
                return ResourceManager.GetString("ID_6221_1", resourceCulture);
            }
        }
        
        public static string ID_6221_2 {
            get {
                return ResourceManager.GetString("ID_6221_2", resourceCulture);
            }
        }
        
        public static string ID_6221_3 {
            get {
                return ResourceManager.GetString("ID_6221_3", resourceCulture);
            }
        }
        
        public static string ID_6221_4 {
            get {
                return ResourceManager.GetString("ID_6221_4", resourceCulture);
            }
        }
        
        public static string ID_6221_5 {
            get {
                return ResourceManager.GetString("ID_6221_5", resourceCulture);
            }
        }
        
        public static string ID_6221_6 {
            get {
                return ResourceManager.GetString("ID_6221_6", resourceCulture);
            }
        }
        
        public static string ID_6221_7 {
            get {
                return ResourceManager.GetString("ID_6221_7", resourceCulture);
            }
        }
        
        public static string ID_6221_8 {
            get {
                return ResourceManager.GetString("ID_6221_8", resourceCulture);
            }
        }
        
        public static string ID_6222_1 {
            get {
                return ResourceManager.GetString("ID_6222_1", resourceCulture);
            }
        }
        
        public static string ID_63000_1 {
            get {
                return ResourceManager.GetString("ID_63000_1", resourceCulture);
            }
        }
        
        public static string ID_64000_1 {
            get {
                return ResourceManager.GetString("ID_64000_1", resourceCulture);
            }
        }
        
        public static string ID_64001_1 {
            get {
                return ResourceManager.GetString("ID_64001_1", resourceCulture);
            }
        }
        
        public static string ID_650_1 {
            get {
                return ResourceManager.GetString("ID_650_1", resourceCulture);
            }
        }
        
        public static string ID_6500_1 {
            get {
                return ResourceManager.GetString("ID_6500_1", resourceCulture);
            }
        }
        
        public static string ID_6500_2 {
            get {
                return ResourceManager.GetString("ID_6500_2", resourceCulture);
            }
        }
        
        public static string ID_65000_1 {
            get {
                return ResourceManager.GetString("ID_65000_1", resourceCulture);
            }
        }
        
        public static string ID_65001_1 {
            get {
                return ResourceManager.GetString("ID_65001_1", resourceCulture);
            }
        }
        
        public static string ID_65002_1 {
            get {
                return ResourceManager.GetString("ID_65002_1", resourceCulture);
            }
        }
        
        public static string ID_65003_1 {
            get {
                return ResourceManager.GetString("ID_65003_1", resourceCulture);
            }
        }
        
        public static string ID_6501_1 {
            get {
                return ResourceManager.GetString("ID_6501_1", resourceCulture);
            }
        }
        
        public static string ID_6502_1 {
            get {
                return ResourceManager.GetString("ID_6502_1", resourceCulture);
            }
        }
        
        public static string ID_6502_2 {
            get {
                return ResourceManager.GetString("ID_6502_2", resourceCulture);
            }
        }
        
        public static string ID_6504_1 {
            get {
                return ResourceManager.GetString("ID_6504_1", resourceCulture);
            }
        }
        
        public static string ID_6504_2 {
            get {
                return ResourceManager.GetString("ID_6504_2", resourceCulture);
            }
        }
        
        public static string ID_6505_1 {
            get {
                return ResourceManager.GetString("ID_6505_1", resourceCulture);
            }
        }
        
        public static string ID_6506_1 {
            get {
                return ResourceManager.GetString("ID_6506_1", resourceCulture);
            }
        }
        
        public static string ID_6506_2 {
            get {
                return ResourceManager.GetString("ID_6506_2", resourceCulture);
            }
        }
        
        public static string ID_6507_1 {
            get {
                return ResourceManager.GetString("ID_6507_1", resourceCulture);
            }
        }
        
        public static string ID_6508_1 {
            get {
                return ResourceManager.GetString("ID_6508_1", resourceCulture);
            }
        }
        
        public static string ID_6509_1 {
            get {
                return ResourceManager.GetString("ID_6509_1", resourceCulture);
            }
        }
        
        public static string ID_651_1 {
            get {
                return ResourceManager.GetString("ID_651_1", resourceCulture);
            }
        }
        
        public static string ID_6510_1 {
            get {
                return ResourceManager.GetString("ID_6510_1", resourceCulture);
            }
        }
        
        public static string ID_6511_1 {
            get {
                return ResourceManager.GetString("ID_6511_1", resourceCulture);
            }
        }
        
        public static string ID_6511_2 {
            get {
                return ResourceManager.GetString("ID_6511_2", resourceCulture);
            }
        }
        
        public static string ID_6511_3 {
            get {
                return ResourceManager.GetString("ID_6511_3", resourceCulture);
            }
        }
        
        public static string ID_6511_4 {
            get {
                return ResourceManager.GetString("ID_6511_4", resourceCulture);
            }
        }
        
        public static string ID_6511_5 {
            get {
                return ResourceManager.GetString("ID_6511_5", resourceCulture);
            }
        }
        
        public static string ID_6511_6 {
            get {
                return ResourceManager.GetString("ID_6511_6", resourceCulture);
            }
        }
        
        public static string ID_6512_1 {
            get {
                return ResourceManager.GetString("ID_6512_1", resourceCulture);
            }
        }
        
        public static string ID_6513_1 {
            get {
                return ResourceManager.GetString("ID_6513_1", resourceCulture);
            }
        }
        
        public static string ID_6514_1 {
            get {
                return ResourceManager.GetString("ID_6514_1", resourceCulture);
            }
        }
        
        public static string ID_6514_2 {
            get {
                return ResourceManager.GetString("ID_6514_2", resourceCulture);
            }
        }
        
        public static string ID_6515_1 {
            get {
                return ResourceManager.GetString("ID_6515_1", resourceCulture);
            }
        }
        
        public static string ID_6515_2 {
            get {
                return ResourceManager.GetString("ID_6515_2", resourceCulture);
            }
        }
        
        public static string ID_6516_1 {
            get {
                return ResourceManager.GetString("ID_6516_1", resourceCulture);
            }
        }
        
        public static string ID_6516_2 {
            get {
                return ResourceManager.GetString("ID_6516_2", resourceCulture);
            }
        }
        
        public static string ID_6517_1 {
            get {
                return ResourceManager.GetString("ID_6517_1", resourceCulture);
            }
        }
        
        public static string ID_6517_2 {
            get {
                return ResourceManager.GetString("ID_6517_2", resourceCulture);
            }
        }
        
        public static string ID_6518_1 {
            get {
                return ResourceManager.GetString("ID_6518_1", resourceCulture);
            }
        }
        
        public static string ID_6518_2 {
            get {
                return ResourceManager.GetString("ID_6518_2", resourceCulture);
            }
        }
        
        public static string ID_6519_1 {
            get {
                return ResourceManager.GetString("ID_6519_1", resourceCulture);
            }
        }
        
        public static string ID_6519_2 {
            get {
                return ResourceManager.GetString("ID_6519_2", resourceCulture);
            }
        }
        
        public static string ID_652_1 {
            get {
                return ResourceManager.GetString("ID_652_1", resourceCulture);
            }
        }
        
        public static string ID_6520_1 {
            get {
                return ResourceManager.GetString("ID_6520_1", resourceCulture);
            }
        }
        
        public static string ID_6520_2 {
            get {
                return ResourceManager.GetString("ID_6520_2", resourceCulture);
            }
        }
        
        public static string ID_6520_3 {
            get {
                return ResourceManager.GetString("ID_6520_3", resourceCulture);
            }
        }
        
        public static string ID_6520_4 {
            get {
                return ResourceManager.GetString("ID_6520_4", resourceCulture);
            }
        }
        
        public static string ID_6520_5 {
            get {
                return ResourceManager.GetString("ID_6520_5", resourceCulture);
            }
        }
        
        public static string ID_6521_1 {
            get {
                return ResourceManager.GetString("ID_6521_1", resourceCulture);
            }
        }
        
        public static string ID_6521_2 {
            get {
                return ResourceManager.GetString("ID_6521_2", resourceCulture);
            }
        }
        
        public static string ID_6521_3 {
            get {
                return ResourceManager.GetString("ID_6521_3", resourceCulture);
            }
        }
        
        public static string ID_6521_4 {
            get {
                return ResourceManager.GetString("ID_6521_4", resourceCulture);
            }
        }
        
        public static string ID_6521_5 {
            get {
                return ResourceManager.GetString("ID_6521_5", resourceCulture);
            }
        }
        
        public static string ID_6522_1 {
            get {
                return ResourceManager.GetString("ID_6522_1", resourceCulture);
            }
        }
        
        public static string ID_6523_1 {
            get {
                return ResourceManager.GetString("ID_6523_1", resourceCulture);
            }
        }
        
        public static string ID_6524_1 {
            get {
                return ResourceManager.GetString("ID_6524_1", resourceCulture);
            }
        }
        
        public static string ID_6524_2 {
            get {
                return ResourceManager.GetString("ID_6524_2", resourceCulture);
            }
        }
        
        public static string ID_653_1 {
            get {
                return ResourceManager.GetString("ID_653_1", resourceCulture);
            }
        }
        
        public static string ID_654_1 {
            get {
                return ResourceManager.GetString("ID_654_1", resourceCulture);
            }
        }
        
        public static string ID_655_1 {
            get {
                return ResourceManager.GetString("ID_655_1", resourceCulture);
            }
        }
        
        public static string ID_656_1 {
            get {
                return ResourceManager.GetString("ID_656_1", resourceCulture);
            }
        }
        
        public static string ID_657_1 {
            get {
                return ResourceManager.GetString("ID_657_1", resourceCulture);
            }
        }
        
        public static string ID_658_1 {
            get {
                return ResourceManager.GetString("ID_658_1", resourceCulture);
            }
        }
        
        public static string ID_659_1 {
            get {
                return ResourceManager.GetString("ID_659_1", resourceCulture);
            }
        }
        
        public static string ID_660_1 {
            get {
                return ResourceManager.GetString("ID_660_1", resourceCulture);
            }
        }
        
        public static string ID_6600_1 {
            get {
                return ResourceManager.GetString("ID_6600_1", resourceCulture);
            }
        }
        
        public static string ID_6600_2 {
            get {
                return ResourceManager.GetString("ID_6600_2", resourceCulture);
            }
        }
        
        public static string ID_6600_3 {
            get {
                return ResourceManager.GetString("ID_6600_3", resourceCulture);
            }
        }
        
        public static string ID_6600_4 {
            get {
                return ResourceManager.GetString("ID_6600_4", resourceCulture);
            }
        }
        
        public static string ID_6601_1 {
            get {
                return ResourceManager.GetString("ID_6601_1", resourceCulture);
            }
        }
        
        public static string ID_6601_2 {
            get {
                return ResourceManager.GetString("ID_6601_2", resourceCulture);
            }
        }
        
        public static string ID_6602_1 {
            get {
                return ResourceManager.GetString("ID_6602_1", resourceCulture);
            }
        }
        
        public static string ID_6602_2 {
            get {
                return ResourceManager.GetString("ID_6602_2", resourceCulture);
            }
        }
        
        public static string ID_6603_1 {
            get {
                return ResourceManager.GetString("ID_6603_1", resourceCulture);
            }
        }
        
        public static string ID_6603_2 {
            get {
                return ResourceManager.GetString("ID_6603_2", resourceCulture);
            }
        }
        
        public static string ID_6604_1 {
            get {
                return ResourceManager.GetString("ID_6604_1", resourceCulture);
            }
        }
        
        public static string ID_6604_2 {
            get {
                return ResourceManager.GetString("ID_6604_2", resourceCulture);
            }
        }
        
        public static string ID_6605_1 {
            get {
                return ResourceManager.GetString("ID_6605_1", resourceCulture);
            }
        }
        
        public static string ID_6605_2 {
            get {
                return ResourceManager.GetString("ID_6605_2", resourceCulture);
            }
        }
        
        public static string ID_6606_1 {
            get {
                return ResourceManager.GetString("ID_6606_1", resourceCulture);
            }
        }
        
        public static string ID_6606_2 {
            get {
                return ResourceManager.GetString("ID_6606_2", resourceCulture);
            }
        }
        
        public static string ID_6607_1 {
            get {
                return ResourceManager.GetString("ID_6607_1", resourceCulture);
            }
        }
        
        public static string ID_6607_2 {
            get {
                return ResourceManager.GetString("ID_6607_2", resourceCulture);
            }
        }
        
        public static string ID_6608_1 {
            get {
                return ResourceManager.GetString("ID_6608_1", resourceCulture);
            }
        }
        
        public static string ID_6608_2 {
            get {
                return ResourceManager.GetString("ID_6608_2", resourceCulture);
            }
        }
        
        public static string ID_6609_1 {
            get {
                return ResourceManager.GetString("ID_6609_1", resourceCulture);
            }
        }
        
        public static string ID_6609_2 {
            get {
                return ResourceManager.GetString("ID_6609_2", resourceCulture);
            }
        }
        
        public static string ID_661_1 {
            get {
                return ResourceManager.GetString("ID_661_1", resourceCulture);
            }
        }
        
        public static string ID_6610_1 {
            get {
                return ResourceManager.GetString("ID_6610_1", resourceCulture);
            }
        }
        
        public static string ID_6610_2 {
            get {
                return ResourceManager.GetString("ID_6610_2", resourceCulture);
            }
        }
        
        public static string ID_6611_1 {
            get {
                return ResourceManager.GetString("ID_6611_1", resourceCulture);
            }
        }
        
        public static string ID_6611_2 {
            get {
                return ResourceManager.GetString("ID_6611_2", resourceCulture);
            }
        }
        
        public static string ID_6612_1 {
            get {
                return ResourceManager.GetString("ID_6612_1", resourceCulture);
            }
        }
        
        public static string ID_6612_2 {
            get {
                return ResourceManager.GetString("ID_6612_2", resourceCulture);
            }
        }
        
        public static string ID_6613_1 {
            get {
                return ResourceManager.GetString("ID_6613_1", resourceCulture);
            }
        }
        
        public static string ID_6613_2 {
            get {
                return ResourceManager.GetString("ID_6613_2", resourceCulture);
            }
        }
        
        public static string ID_6615_1 {
            get {
                return ResourceManager.GetString("ID_6615_1", resourceCulture);
            }
        }
        
        public static string ID_6615_2 {
            get {
                return ResourceManager.GetString("ID_6615_2", resourceCulture);
            }
        }
        
        public static string ID_6615_3 {
            get {
                return ResourceManager.GetString("ID_6615_3", resourceCulture);
            }
        }
        
        public static string ID_6615_4 {
            get {
                return ResourceManager.GetString("ID_6615_4", resourceCulture);
            }
        }
        
        public static string ID_662_1 {
            get {
                return ResourceManager.GetString("ID_662_1", resourceCulture);
            }
        }
        
        public static string ID_6620_1 {
            get {
                return ResourceManager.GetString("ID_6620_1", resourceCulture);
            }
        }
        
        public static string ID_6620_2 {
            get {
                return ResourceManager.GetString("ID_6620_2", resourceCulture);
            }
        }
        
        public static string ID_6620_3 {
            get {
                return ResourceManager.GetString("ID_6620_3", resourceCulture);
            }
        }
        
        public static string ID_6625_1 {
            get {
                return ResourceManager.GetString("ID_6625_1", resourceCulture);
            }
        }
        
        public static string ID_6625_2 {
            get {
                return ResourceManager.GetString("ID_6625_2", resourceCulture);
            }
        }
        
        public static string ID_6625_3 {
            get {
                return ResourceManager.GetString("ID_6625_3", resourceCulture);
            }
        }
        
        public static string ID_6626_1 {
            get {
                return ResourceManager.GetString("ID_6626_1", resourceCulture);
            }
        }
        
        public static string ID_6626_2 {
            get {
                return ResourceManager.GetString("ID_6626_2", resourceCulture);
            }
        }
        
        public static string ID_6626_3 {
            get {
                return ResourceManager.GetString("ID_6626_3", resourceCulture);
            }
        }
        
        public static string ID_6627_1 {
            get {
                return ResourceManager.GetString("ID_6627_1", resourceCulture);
            }
        }
        
        public static string ID_6627_2 {
            get {
                return ResourceManager.GetString("ID_6627_2", resourceCulture);
            }
        }
        
        public static string ID_6627_3 {
            get {
                return ResourceManager.GetString("ID_6627_3", resourceCulture);
            }
        }
        
        public static string ID_6628_1 {
            get {
                return ResourceManager.GetString("ID_6628_1", resourceCulture);
            }
        }
        
        public static string ID_6628_2 {
            get {
                return ResourceManager.GetString("ID_6628_2", resourceCulture);
            }
        }
        
        public static string ID_6628_3 {
            get {
                return ResourceManager.GetString("ID_6628_3", resourceCulture);
            }
        }
        
        public static string ID_663_1 {
            get {
                return ResourceManager.GetString("ID_663_1", resourceCulture);
            }
        }
        
        public static string ID_6630_1 {
            get {
                return ResourceManager.GetString("ID_6630_1", resourceCulture);
            }
        }
        
        public static string ID_6631_1 {
            get {
                return ResourceManager.GetString("ID_6631_1", resourceCulture);
            }
        }
        
        public static string ID_664_1 {
            get {
                return ResourceManager.GetString("ID_664_1", resourceCulture);
            }
        }
        
        public static string ID_665_1 {
            get {
                return ResourceManager.GetString("ID_665_1", resourceCulture);
            }
        }
        
        public static string ID_666_1 {
            get {
                return ResourceManager.GetString("ID_666_1", resourceCulture);
            }
        }
        
        public static string ID_667_1 {
            get {
                return ResourceManager.GetString("ID_667_1", resourceCulture);
            }
        }
        
        public static string ID_668_1 {
            get {
                return ResourceManager.GetString("ID_668_1", resourceCulture);
            }
        }
        
        public static string ID_669_1 {
            get {
                return ResourceManager.GetString("ID_669_1", resourceCulture);
            }
        }
        
        public static string ID_670_1 {
            get {
                return ResourceManager.GetString("ID_670_1", resourceCulture);
            }
        }
        
        public static string ID_671_1 {
            get {
                return ResourceManager.GetString("ID_671_1", resourceCulture);
            }
        }
        
        public static string ID_672_1 {
            get {
                return ResourceManager.GetString("ID_672_1", resourceCulture);
            }
        }
        
        public static string ID_673_1 {
            get {
                return ResourceManager.GetString("ID_673_1", resourceCulture);
            }
        }
        
        public static string ID_674_1 {
            get {
                return ResourceManager.GetString("ID_674_1", resourceCulture);
            }
        }
        
        public static string ID_675_1 {
            get {
                return ResourceManager.GetString("ID_675_1", resourceCulture);
            }
        }
        
        public static string ID_676_1 {
            get {
                return ResourceManager.GetString("ID_676_1", resourceCulture);
            }
        }
        
        public static string ID_677_1 {
            get {
                return ResourceManager.GetString("ID_677_1", resourceCulture);
            }
        }
        
        public static string ID_678_1 {
            get {
                return ResourceManager.GetString("ID_678_1", resourceCulture);
            }
        }
        
        public static string ID_679_1 {
            get {
                return ResourceManager.GetString("ID_679_1", resourceCulture);
            }
        }
        
        public static string ID_680_1 {
            get {
                return ResourceManager.GetString("ID_680_1", resourceCulture);
            }
        }
        
        public static string ID_681_1 {
            get {
                return ResourceManager.GetString("ID_681_1", resourceCulture);
            }
        }
        
        public static string ID_682_1 {
            get {
                return ResourceManager.GetString("ID_682_1", resourceCulture);
            }
        }
        
        public static string ID_683_1 {
            get {
                return ResourceManager.GetString("ID_683_1", resourceCulture);
            }
        }
        
        public static string ID_684_1 {
            get {
                return ResourceManager.GetString("ID_684_1", resourceCulture);
            }
        }
        
        public static string ID_685_1 {
            get {
                return ResourceManager.GetString("ID_685_1", resourceCulture);
            }
        }
        
        public static string ID_686_1 {
            get {
                return ResourceManager.GetString("ID_686_1", resourceCulture);
            }
        }
        
        public static string ID_687_1 {
            get {
                return ResourceManager.GetString("ID_687_1", resourceCulture);
            }
        }
        
        public static string ID_688_1 {
            get {
                return ResourceManager.GetString("ID_688_1", resourceCulture);
            }
        }
        
        public static string ID_689_1 {
            get {
                return ResourceManager.GetString("ID_689_1", resourceCulture);
            }
        }
        
        public static string ID_690_1 {
            get {
                return ResourceManager.GetString("ID_690_1", resourceCulture);
            }
        }
        
        public static string ID_691_1 {
            get {
                return ResourceManager.GetString("ID_691_1", resourceCulture);
            }
        }
        
        public static string ID_692_1 {
            get {
                return ResourceManager.GetString("ID_692_1", resourceCulture);
            }
        }
        
        public static string ID_693_1 {
            get {
                return ResourceManager.GetString("ID_693_1", resourceCulture);
            }
        }
        
        public static string ID_694_1 {
            get {
                return ResourceManager.GetString("ID_694_1", resourceCulture);
            }
        }
        
        public static string ID_695_1 {
            get {
                return ResourceManager.GetString("ID_695_1", resourceCulture);
            }
        }
        
        public static string ID_696_1 {
            get {
                return ResourceManager.GetString("ID_696_1", resourceCulture);
            }
        }
        
        public static string ID_697_1 {
            get {
                return ResourceManager.GetString("ID_697_1", resourceCulture);
            }
        }
        
        public static string ID_698_1 {
            get {
                return ResourceManager.GetString("ID_698_1", resourceCulture);
            }
        }
        
        public static string ID_699_1 {
            get {
                return ResourceManager.GetString("ID_699_1", resourceCulture);
            }
        }
        
        public static string ID_7_1 {
            get {
                return ResourceManager.GetString("ID_7_1", resourceCulture);
            }
        }
        
        public static string ID_700_1 {
            get {
                return ResourceManager.GetString("ID_700_1", resourceCulture);
            }
        }
        
        public static string ID_701_1 {
            get {
                return ResourceManager.GetString("ID_701_1", resourceCulture);
            }
        }
        
        public static string ID_70100_1 {
            get {
                return ResourceManager.GetString("ID_70100_1", resourceCulture);
            }
        }
        
        public static string ID_70100_2 {
            get {
                return ResourceManager.GetString("ID_70100_2", resourceCulture);
            }
        }
        
        public static string ID_702_1 {
            get {
                return ResourceManager.GetString("ID_702_1", resourceCulture);
            }
        }
        
        public static string ID_703_1 {
            get {
                return ResourceManager.GetString("ID_703_1", resourceCulture);
            }
        }
        
        public static string ID_704_1 {
            get {
                return ResourceManager.GetString("ID_704_1", resourceCulture);
            }
        }
        
        public static string ID_705_1 {
            get {
                return ResourceManager.GetString("ID_705_1", resourceCulture);
            }
        }
        
        public static string ID_706_1 {
            get {
                return ResourceManager.GetString("ID_706_1", resourceCulture);
            }
        }
        
        public static string ID_707_1 {
            get {
                return ResourceManager.GetString("ID_707_1", resourceCulture);
            }
        }
        
        public static string ID_708_1 {
            get {
                return ResourceManager.GetString("ID_708_1", resourceCulture);
            }
        }
        
        public static string ID_709_1 {
            get {
                return ResourceManager.GetString("ID_709_1", resourceCulture);
            }
        }
        
        public static string ID_710_1 {
            get {
                return ResourceManager.GetString("ID_710_1", resourceCulture);
            }
        }
    }
}
