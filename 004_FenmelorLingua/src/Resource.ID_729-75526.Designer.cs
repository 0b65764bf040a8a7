namespace Fenmelor.Lingua {
    public partial class Resource {
        
        public static string ID_729_1 {
            get {
                return ResourceManager.GetString("ID_729_1", resourceCulture);
            }
        }
        
        public static string ID_730_1 {
            get {
                return ResourceManager.GetString("ID_730_1", resourceCulture);
            }
        }
        
        public static string ID_731_1 {
            get {
                return ResourceManager.GetString("ID_731_1", resourceCulture);
            }
        }
        
        public static string ID_732_1 {
            get {
                return ResourceManager.GetString("ID_732_1", resourceCulture);
            }
        }
        
        public static string ID_733_1 {
            get {
                return ResourceManager.GetString("ID_733_1", resourceCulture);
            }
        }
        
        public static string ID_734_1 {
            get {
                return ResourceManager.GetString("ID_734_1", resourceCulture);
            }
        }
        
        public static string ID_735_1 {
            get {
                return ResourceManager.GetString("ID_735_1", resourceCulture);
            }
        }
        
        public static string ID_736_1 {
            get {
                return ResourceManager.GetString("ID_736_1", resourceCulture);
            }
        }
        
        public static string ID_737_1 {
            get {
                return ResourceManager.GetString("ID_737_1", resourceCulture);
            }
        }
        
        public static string ID_738_1 {
            get {
                return ResourceManager.GetString("ID_738_1", resourceCulture);
            }
        }
        
        public static string ID_739_1 {
            get {
                return ResourceManager.GetString("ID_739_1", resourceCulture);
            }
        }
        
        public static string ID_740_1 {
            get {
                return ResourceManager.GetString("ID_740_1", resourceCulture);
            }
        }
        
        public static string ID_741_1 {
            get {
                return ResourceManager.GetString("ID_741_1", resourceCulture);
            }
        }
        
        public static string ID_742_1 {
            get {
                return ResourceManager.GetString("ID_742_1", resourceCulture);
            }
        }
        
        public static string ID_743_1 {
            get {
                return ResourceManager.GetString("ID_743_1", resourceCulture);
            }
        }
        
        public static string ID_744_1 {
            get {
                return ResourceManager.GetString("ID_744_1", resourceCulture);
            }
        }
        
        public static string ID_745_1 {
            get {
                return ResourceManager.GetString("ID_745_1", resourceCulture);
            }
        }
        
        public static string ID_746_1 {
            get {
                return ResourceManager.GetString("ID_746_1", resourceCulture);
            }
        }
        
        public static string ID_747_1 {
            get {
                return ResourceManager.GetString("ID_747_1", resourceCulture);
            }
        }
        
        public static string ID_748_1 {
            get {
                return ResourceManager.GetString("ID_748_1", resourceCulture);
            }
        }
        
        public static string ID_749_1 {
            get {
                return ResourceManager.GetString("ID_749_1", resourceCulture);
            }
        }
        
        public static string ID_750_1 {
            get {
                return ResourceManager.GetString("ID_750_1", resourceCulture);
            }
        }
        
        public static string ID_751_1 {
            get {
                return ResourceManager.GetString("ID_751_1", resourceCulture);
            }
        }
        
        public static string ID_752_1 {
            get {
                return ResourceManager.GetString("ID_752_1", resourceCulture);
            }
        }
        
        public static string ID_753_1 {
            get {
                return ResourceManager.GetString("ID_753_1", resourceCulture);
            }
        }
        
        public static string ID_754_1 {
            get {
                return ResourceManager.GetString("ID_754_1", resourceCulture);
            }
        }
        
        public static string ID_755_1 {
            get {
                return ResourceManager.GetString("ID_755_1", resourceCulture);
            }
        }
        
        public static string ID_72821_1 {
            get {
                return ResourceManager.GetString("ID_72821_1", resourceCulture);
            }
        }
        
        public static string ID_72822_1 {
            get {
                return ResourceManager.GetString("ID_72822_1", resourceCulture);
            }
        }
        
        public static string ID_72823_1 {
            get {
                return ResourceManager.GetString("ID_72823_1", resourceCulture);
            }
        }
        
        public static string ID_72823_2 {
            get {
                return ResourceManager.GetString("ID_72823_2", resourceCulture);
            }
        }
        
        public static string ID_72824_1 {
            get {
                return ResourceManager.GetString("ID_72824_1", resourceCulture);
            }
        }
        
        public static string ID_72825_1 {
            get {
                return ResourceManager.GetString("ID_72825_1", resourceCulture);
            }
        }
        
        public static string ID_72825_2 {
            get {
                return ResourceManager.GetString("ID_72825_2", resourceCulture);
            }
        }
        
        public static string ID_72826_1 {
            get {
                return ResourceManager.GetString("ID_72826_1", resourceCulture);
            }
        }
        
        public static string ID_72827_1 {
            get {
                return ResourceManager.GetString("ID_72827_1", resourceCulture);
            }
        }
        
        public static string ID_72828_1 {
            get {
                return ResourceManager.GetString("ID_72828_1", resourceCulture);
            }
        }
        
        public static string ID_72829_1 {
            get {
                return ResourceManager.GetString("ID_72829_1", resourceCulture);
            }
        }
        
        public static string ID_72830_1 {
            get {
                return ResourceManager.GetString("ID_72830_1", resourceCulture);
            }
        }
        
        public static string ID_72831_1 {
            get {
                return ResourceManager.GetString("ID_72831_1", resourceCulture);
            }
        }
        
        public static string ID_72831_2 {
            get {
                return ResourceManager.GetString("ID_72831_2", resourceCulture);
            }
        }
        
        public static string ID_72832_1 {
            get {
                return ResourceManager.GetString("ID_72832_1", resourceCulture);
            }
        }
        
        public static string ID_72832_2 {
            get {
                return ResourceManager.GetString("ID_72832_2", resourceCulture);
            }
        }
        
        public static string ID_72833_1 {
            get {
                return ResourceManager.GetString("ID_72833_1", resourceCulture);
            }
        }
        
        public static string ID_72900_1 {
            get {
                return ResourceManager.GetString("ID_72900_1", resourceCulture);
            }
        }
        
        public static string ID_72901_1 {
            get {
                return ResourceManager.GetString("ID_72901_1", resourceCulture);
            }
        }
        
        public static string ID_72902_1 {
            get {
                return ResourceManager.GetString("ID_72902_1", resourceCulture);
            }
        }
        
        public static string ID_72903_1 {
            get {
                return ResourceManager.GetString("ID_72903_1", resourceCulture);
            }
        }
        
        public static string ID_72904_1 {
            get {
                return ResourceManager.GetString("ID_72904_1", resourceCulture);
            }
        }
        
        public static string ID_72905_1 {
            get {
                return ResourceManager.GetString("ID_72905_1", resourceCulture);
            }
        }
        
        public static string ID_72906_1 {
            get {
                return ResourceManager.GetString("ID_72906_1", resourceCulture);
            }
        }
        
        public static string ID_72907_1 {
            get {
                return ResourceManager.GetString("ID_72907_1", resourceCulture);
            }
        }
        
        public static string ID_72908_1 {
            get {
                return ResourceManager.GetString("ID_72908_1", resourceCulture);
            }
        }
        
        public static string ID_72909_1 {
            get {
                return ResourceManager.GetString("ID_72909_1", resourceCulture);
            }
        }
        
        public static string ID_72910_1 {
            get {
                return ResourceManager.GetString("ID_72910_1", resourceCulture);
            }
        }
        
        public static string ID_72950_1 {
            get {
                return ResourceManager.GetString("ID_72950_1", resourceCulture);
            }
        }
        
        public static string ID_72951_1 {
            get {
                return ResourceManager.GetString("ID_72951_1", resourceCulture);
            }
        }
        
        public static string ID_72952_1 {
            get {
                return ResourceManager.GetString("ID_72952_1", resourceCulture);
            }
        }
        
        public static string ID_73001_1 {
            get {
                return ResourceManager.GetString("ID_73001_1", resourceCulture);
            }
        }
        
        public static string ID_73002_1 {
            get {
                return ResourceManager.GetString("ID_73002_1", resourceCulture);
            }
        }
        
        public static string ID_73040_1 {
            get {
                return ResourceManager.GetString("ID_73040_1", resourceCulture);
            }
        }
        
        public static string ID_73040_2 {
            get {
                return ResourceManager.GetString("ID_73040_2", resourceCulture);
            }
        }
        
        public static string ID_73042_1 {
            get {
                return ResourceManager.GetString("ID_73042_1", resourceCulture);
            }
        }
        
        public static string ID_73042_2 {
            get {
                return ResourceManager.GetString("ID_73042_2", resourceCulture);
            }
        }
        
        public static string ID_73044_1 {
            get {
                return ResourceManager.GetString("ID_73044_1", resourceCulture);
            }
        }
        
        public static string ID_73044_2 {
            get {
                return ResourceManager.GetString("ID_73044_2", resourceCulture);
            }
        }
        
        public static string ID_73044_3 {
            get {
                return ResourceManager.GetString("ID_73044_3", resourceCulture);
            }
        }
        
        public static string ID_73044_4 {
            get {
                return ResourceManager.GetString("ID_73044_4", resourceCulture);
            }
        }
        
        public static string ID_73046_1 {
            get {
                return ResourceManager.GetString("ID_73046_1", resourceCulture);
            }
        }
        
        public static string ID_73046_2 {
            get {
                return ResourceManager.GetString("ID_73046_2", resourceCulture);
            }
        }
        
        public static string ID_73046_3 {
            get {
                return ResourceManager.GetString("ID_73046_3", resourceCulture);
            }
        }
        
        public static string ID_73046_4 {
            get {
                return ResourceManager.GetString("ID_73046_4", resourceCulture);
            }
        }
        
        public static string ID_73046_5 {
            get {
                return ResourceManager.GetString("ID_73046_5", resourceCulture);
            }
        }
        
        public static string ID_73048_1 {
            get {
                return ResourceManager.GetString("ID_73048_1", resourceCulture);
            }
        }
        
        public static string ID_73048_2 {
            get {
                return ResourceManager.GetString("ID_73048_2", resourceCulture);
            }
        }
        
        public static string ID_73049_1 {
            get {
                return ResourceManager.GetString("ID_73049_1", resourceCulture);
            }
        }
        
        public static string ID_73049_2 {
            get {
                return ResourceManager.GetString("ID_73049_2", resourceCulture);
            }
        }
        
        public static string ID_73050_1 {
            get {
                return ResourceManager.GetString("ID_73050_1", resourceCulture);
            }
        }
        
        public static string ID_73050_2 {
            get {
                return ResourceManager.GetString("ID_73050_2", resourceCulture);
            }
        }
        
        public static string ID_73050_3 {
            get {
                return ResourceManager.GetString("ID_73050_3", resourceCulture);
            }
        }
        
        public static string ID_73052_1 {
            get {
                return ResourceManager.GetString("ID_73052_1", resourceCulture);
            }
        }
        
        public static string ID_73052_2 {
            get {
                return ResourceManager.GetString("ID_73052_2", resourceCulture);
            }
        }
        
        public static string ID_73053_1 {
            get {
                return ResourceManager.GetString("ID_73053_1", resourceCulture);
            }
        }
        
        public static string ID_73053_2 {
            get {
                return ResourceManager.GetString("ID_73053_2", resourceCulture);
            }
        }
        
        public static string ID_73080_1 {
            get {
                return ResourceManager.GetString("ID_73080_1", resourceCulture);
            }
        }
        
        public static string ID_73080_2 {
            get {
                return ResourceManager.GetString("ID_73080_2", resourceCulture);
            }
        }
        
        public static string ID_73080_3 {
            get {
                return ResourceManager.GetString("ID_73080_3", resourceCulture);
            }
        }
        
        public static string ID_73081_1 {
            get {
                return ResourceManager.GetString("ID_73081_1", resourceCulture);
            }
        }
        
        public static string ID_73081_2 {
            get {
                return ResourceManager.GetString("ID_73081_2", resourceCulture);
            }
        }
        
        public static string ID_73081_3 {
            get {
                return ResourceManager.GetString("ID_73081_3", resourceCulture);
            }
        }
        
        public static string ID_73081_4 {
            get {
                return ResourceManager.GetString("ID_73081_4", resourceCulture);
            }
        }
        
        public static string ID_73081_5 {
            get {
                return ResourceManager.GetString("ID_73081_5", resourceCulture);
            }
        }
        
        public static string ID_73081_6 {
            get {
                return ResourceManager.GetString("ID_73081_6", resourceCulture);
            }
        }
        
        public static string ID_73082_1 {
            get {
                return ResourceManager.GetString("ID_73082_1", resourceCulture);
            }
        }
        
        public static string ID_73082_2 {
            get {
                return ResourceManager.GetString("ID_73082_2", resourceCulture);
            }
        }
        
        public static string ID_73082_3 {
            get {
                return ResourceManager.GetString("ID_73082_3", resourceCulture);
            }
        }
        
        public static string ID_73083_1 {
            get {
                return ResourceManager.GetString("ID_73083_1", resourceCulture);
            }
        }
        
        public static string ID_73083_2 {
            get {
                return ResourceManager.GetString("ID_73083_2", resourceCulture);
            }
        }
        
        public static string ID_73084_1 {
            get {
                return ResourceManager.GetString("ID_73084_1", resourceCulture);
            }
        }
        
        public static string ID_73089_1 {
            get {
                return ResourceManager.GetString("ID_73089_1", resourceCulture);
            }
        }
        
        public static string ID_73090_1 {
            get {
                return ResourceManager.GetString("ID_73090_1", resourceCulture);
            }
        }
        
        public static string ID_73091_1 {
            get {
                return ResourceManager.GetString("ID_73091_1", resourceCulture);
            }
        }
        
        public static string ID_73091_2 {
            get {
                return ResourceManager.GetString("ID_73091_2", resourceCulture);
            }
        }
        
        public static string ID_73092_1 {
            get {
                return ResourceManager.GetString("ID_73092_1", resourceCulture);
            }
        }
        
        public static string ID_73093_1 {
            get {
                return ResourceManager.GetString("ID_73093_1", resourceCulture);
            }
        }
        
        public static string ID_73094_1 {
            get {
                return ResourceManager.GetString("ID_73094_1", resourceCulture);
            }
        }
        
        public static string ID_73095_1 {
            get {
                return ResourceManager.GetString("ID_73095_1", resourceCulture);
            }
        }
        
        public static string ID_73096_1 {
            get {
                return ResourceManager.GetString("ID_73096_1", resourceCulture);
            }
        }
        
        public static string ID_73097_1 {
            get {
                return ResourceManager.GetString("ID_73097_1", resourceCulture);
            }
        }
        
        public static string ID_73098_1 {
            get {
                return ResourceManager.GetString("ID_73098_1", resourceCulture);
            }
        }
        
        public static string ID_73099_1 {
            get {
                return ResourceManager.GetString("ID_73099_1", resourceCulture);
            }
        }
        
        public static string ID_73100_1 {
            get {
                return ResourceManager.GetString("ID_73100_1", resourceCulture);
            }
        }
        
        public static string ID_73101_1 {
            get {
                return ResourceManager.GetString("ID_73101_1", resourceCulture);
            }
        }
        
        public static string ID_73102_1 {
            get {
                return ResourceManager.GetString("ID_73102_1", resourceCulture);
            }
        }
        
        public static string ID_73103_1 {
            get {
                return ResourceManager.GetString("ID_73103_1", resourceCulture);
            }
        }
        
        public static string ID_73104_1 {
            get {
                return ResourceManager.GetString("ID_73104_1", resourceCulture);
            }
        }
        
        public static string ID_73105_1 {
            get {
                return ResourceManager.GetString("ID_73105_1", resourceCulture);
            }
        }
        
        public static string ID_73106_1 {
            get {
                return ResourceManager.GetString("ID_73106_1", resourceCulture);
            }
        }
        
        public static string ID_73107_1 {
            get {
                return ResourceManager.GetString("ID_73107_1", resourceCulture);
            }
        }
        
        public static string ID_73108_1 {
            get {
                return ResourceManager.GetString("ID_73108_1", resourceCulture);
            }
        }
        
        public static string ID_73108_2 {
            get {
                return ResourceManager.GetString("ID_73108_2", resourceCulture);
            }
        }
        
        public static string ID_73109_1 {
            get {
                return ResourceManager.GetString("ID_73109_1", resourceCulture);
            }
        }
        
        public static string ID_73110_1 {
            get {
                return ResourceManager.GetString("ID_73110_1", resourceCulture);
            }
        }
        
        public static string ID_73200_1 {
            get {
                return ResourceManager.GetString("ID_73200_1", resourceCulture);
            }
        }
        
        public static string ID_73200_2 {
            get {
                return ResourceManager.GetString("ID_73200_2", resourceCulture);
            }
        }
        
        public static string ID_73201_1 {
            get {
                return ResourceManager.GetString("ID_73201_1", resourceCulture);
            }
        }
        
        public static string ID_73201_2 {
            get {
                return ResourceManager.GetString("ID_73201_2", resourceCulture);
            }
        }
        
        public static string ID_73201_3 {
            get {
                return ResourceManager.GetString("ID_73201_3", resourceCulture);
            }
        }
        
        public static string ID_73210_1 {
            get {
                return ResourceManager.GetString("ID_73210_1", resourceCulture);
            }
        }
        
        public static string ID_73220_1 {
            get {
                return ResourceManager.GetString("ID_73220_1", resourceCulture);
            }
        }
        
        public static string ID_75000_1 {
            get {
                return ResourceManager.GetString("ID_75000_1", resourceCulture);
            }
        }
        
        public static string ID_75000_2 {
            get {
                return ResourceManager.GetString("ID_75000_2", resourceCulture);
            }
        }
        
        public static string ID_75001_1 {
            get {
                return ResourceManager.GetString("ID_75001_1", resourceCulture);
            }
        }
        
        public static string ID_75002_1 {
            get {
                return ResourceManager.GetString("ID_75002_1", resourceCulture);
            }
        }
        
        public static string ID_75003_1 {
            get {
                return ResourceManager.GetString("ID_75003_1", resourceCulture);
            }
        }
        
        public static string ID_75004_1 {
            get {
                return ResourceManager.GetString("ID_75004_1", resourceCulture);
            }
        }
        
        public static string ID_75005_1 {
            get {
                return ResourceManager.GetString("ID_75005_1", resourceCulture);
            }
        }
        
        public static string ID_75006_1 {
            get {
                return ResourceManager.GetString("ID_75006_1", resourceCulture);
            }
        }
        
        public static string ID_75007_1 {
            get {
                return ResourceManager.GetString("ID_75007_1", resourceCulture);
            }
        }
        
        public static string ID_75008_1 {
            get {
                return ResourceManager.GetString("ID_75008_1", resourceCulture);
            }
        }
        
        public static string ID_75009_1 {
            get {
                return ResourceManager.GetString("ID_75009_1", resourceCulture);
            }
        }
        
        public static string ID_75010_1 {
            get {
                return ResourceManager.GetString("ID_75010_1", resourceCulture);
            }
        }
        
        public static string ID_75100_1 {
            get {
                return ResourceManager.GetString("ID_75100_1", resourceCulture);
            }
        }
        
        public static string ID_75101_1 {
            get {
                return ResourceManager.GetString("ID_75101_1", resourceCulture);
            }
        }
        
        public static string ID_75102_1 {
            get {
                return ResourceManager.GetString("ID_75102_1", resourceCulture);
            }
        }
        
        public static string ID_75103_1 {
            get {
                return ResourceManager.GetString("ID_75103_1", resourceCulture);
            }
        }
        
        public static string ID_75104_1 {
            get {
                return ResourceManager.GetString("ID_75104_1", resourceCulture);
            }
        }
        
        public static string ID_75105_1 {
            get {
                return ResourceManager.GetString("ID_75105_1", resourceCulture);
            }
        }
        
        public static string ID_75106_1 {
            get {
                return ResourceManager.GetString("ID_75106_1", resourceCulture);
            }
        }
        
        public static string ID_75120_1 {
            get {
                return ResourceManager.GetString("ID_75120_1", resourceCulture);
            }
        }
        
        public static string ID_75121_1 {
            get {
                return ResourceManager.GetString("ID_75121_1", resourceCulture);
            }
        }
        
        public static string ID_75122_1 {
            get {
                return ResourceManager.GetString("ID_75122_1", resourceCulture);
            }
        }
        
        public static string ID_75123_1 {
            get {
                return ResourceManager.GetString("ID_75123_1", resourceCulture);
            }
        }
        
        public static string ID_75124_1 {
            get {
                return ResourceManager.GetString("ID_75124_1", resourceCulture);
            }
        }
        
        public static string ID_75125_1 {
            get {
                return ResourceManager.GetString("ID_75125_1", resourceCulture);
            }
        }
        
        public static string ID_75126_1 {
            get {
                return ResourceManager.GetString("ID_75126_1", resourceCulture);
            }
        }
        
        public static string ID_75127_1 {
            get {
                return ResourceManager.GetString("ID_75127_1", resourceCulture);
            }
        }
        
        public static string ID_75128_1 {
            get {
                return ResourceManager.GetString("ID_75128_1", resourceCulture);
            }
        }
        
        public static string ID_75129_1 {
            get {
                return ResourceManager.GetString("ID_75129_1", resourceCulture);
            }
        }
        
        public static string ID_75130_1 {
            get {
                return ResourceManager.GetString("ID_75130_1", resourceCulture);
            }
        }
        
        public static string ID_75131_1 {
            get {
                return ResourceManager.GetString("ID_75131_1", resourceCulture);
            }
        }
        
        public static string ID_75132_1 {
            get {
                return ResourceManager.GetString("ID_75132_1", resourceCulture);
            }
        }
        
        public static string ID_75133_1 {
            get {
                return ResourceManager.GetString("ID_75133_1", resourceCulture);
            }
        }
        
        public static string ID_75200_1 {
            get {
                return ResourceManager.GetString("ID_75200_1", resourceCulture);
            }
        }
        
        public static string ID_75220_1 {
            get {
                return ResourceManager.GetString("ID_75220_1", resourceCulture);
            }
        }
        
        public static string ID_75221_1 {
            get {
                return ResourceManager.GetString("ID_75221_1", resourceCulture);
            }
        }
        
        public static string ID_75222_1 {
            get {
                return ResourceManager.GetString("ID_75222_1", resourceCulture);
            }
        }
        
        public static string ID_75230_1 {
            get {
                return ResourceManager.GetString("ID_75230_1", resourceCulture);
            }
        }
        
        public static string ID_75230_2 {
            get {
                return ResourceManager.GetString("ID_75230_2", resourceCulture);
            }
        }
        
        public static string ID_75240_1 {
            get {
                return ResourceManager.GetString("ID_75240_1", resourceCulture);
            }
        }
        
        public static string ID_75250_1 {
            get {
                return ResourceManager.GetString("ID_75250_1", resourceCulture);
            }
        }
        
        public static string ID_75251_1 {
            get {
                return ResourceManager.GetString("ID_75251_1", resourceCulture);
            }
        }
        
        public static string ID_75270_1 {
            get {
                return ResourceManager.GetString("ID_75270_1", resourceCulture);
            }
        }
        
        public static string ID_75271_1 {
            get {
                return ResourceManager.GetString("ID_75271_1", resourceCulture);
            }
        }
        
        public static string ID_75272_1 {
            get {
                return ResourceManager.GetString("ID_75272_1", resourceCulture);
            }
        }
        
        public static string ID_75273_1 {
            get {
                return ResourceManager.GetString("ID_75273_1", resourceCulture);
            }
        }
        
        public static string ID_75274_1 {
            get {
                return ResourceManager.GetString("ID_75274_1", resourceCulture);
            }
        }
        
        public static string ID_75275_1 {
            get {
                return ResourceManager.GetString("ID_75275_1", resourceCulture);
            }
        }
        
        public static string ID_75276_1 {
            get {
                return ResourceManager.GetString("ID_75276_1", resourceCulture);
            }
        }
        
        public static string ID_75277_1 {
            get {
                return ResourceManager.GetString("ID_75277_1", resourceCulture);
            }
        }
        
        public static string ID_75300_1 {
            get {
                return ResourceManager.GetString("ID_75300_1", resourceCulture);
            }
        }
        
        public static string ID_75301_1 {
            get {
                return ResourceManager.GetString("ID_75301_1", resourceCulture);
            }
        }
        
        public static string ID_75400_1 {
            get {
                return ResourceManager.GetString("ID_75400_1", resourceCulture);
            }
        }
        
        public static string ID_75401_1 {
            get {
                return ResourceManager.GetString("ID_75401_1", resourceCulture);
            }
        }
        
        public static string ID_75401_2 {
            get {
                return ResourceManager.GetString("ID_75401_2", resourceCulture);
            }
        }
        
        public static string ID_75401_3 {
            get {
                return ResourceManager.GetString("ID_75401_3", resourceCulture);
            }
        }
        
        public static string ID_75401_4 {
            get {
                return ResourceManager.GetString("ID_75401_4", resourceCulture);
            }
        }
        
        public static string ID_75402_1 {
            get {
                return ResourceManager.GetString("ID_75402_1", resourceCulture);
            }
        }
        
        public static string ID_75403_1 {
            get {
                return ResourceManager.GetString("ID_75403_1", resourceCulture);
            }
        }
        
        public static string ID_75403_2 {
            get {
                return ResourceManager.GetString("ID_75403_2", resourceCulture);
            }
        }
        
        public static string ID_75404_1 {
            get {
                return ResourceManager.GetString("ID_75404_1", resourceCulture);
            }
        }
        
        public static string ID_75405_1 {
            get {
                return ResourceManager.GetString("ID_75405_1", resourceCulture);
            }
        }
        
        public static string ID_75406_1 {
            get {
                return ResourceManager.GetString("ID_75406_1", resourceCulture);
            }
        }
        
        public static string ID_75407_1 {
            get {
                return ResourceManager.GetString("ID_75407_1", resourceCulture);
            }
        }
        
        public static string ID_75408_1 {
            get {
                return ResourceManager.GetString("ID_75408_1", resourceCulture);
            }
        }
        
        public static string ID_75409_1 {
            get {
                return ResourceManager.GetString("ID_75409_1", resourceCulture);
            }
        }
        
        public static string ID_75410_1 {
            get {
                return ResourceManager.GetString("ID_75410_1", resourceCulture);
            }
        }
        
        public static string ID_75411_1 {
            get {
                return ResourceManager.GetString("ID_75411_1", resourceCulture);
            }
        }
        
        public static string ID_75412_1 {
            get {
                return ResourceManager.GetString("ID_75412_1", resourceCulture);
            }
        }
        
        public static string ID_75413_1 {
            get {
                return ResourceManager.GetString("ID_75413_1", resourceCulture);
            }
        }
        
        public static string ID_75414_1 {
            get {
                return ResourceManager.GetString("ID_75414_1", resourceCulture);
            }
        }
        
        public static string ID_75415_1 {
            get {
                return ResourceManager.GetString("ID_75415_1", resourceCulture);
            }
        }
        
        public static string ID_75416_1 {
            get {
                return ResourceManager.GetString("ID_75416_1", resourceCulture);
            }
        }
        
        public static string ID_75417_1 {
            get {
                return ResourceManager.GetString("ID_75417_1", resourceCulture);
            }
        }
        
        public static string ID_75417_2 {
            get {
                return ResourceManager.GetString("ID_75417_2", resourceCulture);
            }
        }
        
        public static string ID_75417_3 {
            get {
                return ResourceManager.GetString("ID_75417_3", resourceCulture);
            }
        }
        
        public static string ID_75418_1 {
            get {
                return ResourceManager.GetString("ID_75418_1", resourceCulture);
            }
        }
        
        public static string ID_75419_1 {
            get {
                return ResourceManager.GetString("ID_75419_1", resourceCulture);
            }
        }
        
        public static string ID_75419_2 {
            get {
                return ResourceManager.GetString("ID_75419_2", resourceCulture);
            }
        }
        
        public static string ID_75420_1 {
            get {
                return ResourceManager.GetString("ID_75420_1", resourceCulture);
            }
        }
        
        public static string ID_75422 {
            get {
                return ResourceManager.GetString("ID_75422", resourceCulture);
            }
        }
        
        public static string ID_75421_1 {
            get {
                return ResourceManager.GetString("ID_75421_1", resourceCulture);
            }
        }
        
        public static string ID_75422_1 {
            get {
                return ResourceManager.GetString("ID_75422_1", resourceCulture);
            }
        }
        
        public static string ID_75422_2 {
            get {
                return ResourceManager.GetString("ID_75422_2", resourceCulture);
            }
        }
        
        public static string ID_75422_3 {
            get {
                return ResourceManager.GetString("ID_75422_3", resourceCulture);
            }
        }
        
        public static string ID_75422_4 {
            get {
                return ResourceManager.GetString("ID_75422_4", resourceCulture);
            }
        }
        
        public static string ID_75422_5 {
            get {
                return ResourceManager.GetString("ID_75422_5", resourceCulture);
            }
        }
        
        public static string ID_75500_1 {
            get {
                return ResourceManager.GetString("ID_75500_1", resourceCulture);
            }
        }
        
        public static string ID_75500_2 {
            get {
                return ResourceManager.GetString("ID_75500_2", resourceCulture);
            }
        }
        
        public static string ID_75500_3 {
            get {
                return ResourceManager.GetString("ID_75500_3", resourceCulture);
            }
        }
        
        public static string ID_75501_1 {
            get {
                return ResourceManager.GetString("ID_75501_1", resourceCulture);
            }
        }
        
        public static string ID_75501_2 {
            get {
                return ResourceManager.GetString("ID_75501_2", resourceCulture);
            }
        }
        
        public static string ID_75501_3 {
            get {
                return ResourceManager.GetString("ID_75501_3", resourceCulture);
            }
        }
        
        public static string ID_75502_1 {
            get {
                return ResourceManager.GetString("ID_75502_1", resourceCulture);
            }
        }
        
        public static string ID_75502_2 {
            get {
                return ResourceManager.GetString("ID_75502_2", resourceCulture);
            }
        }
        
        public static string ID_75503_1 {
            get {
                return ResourceManager.GetString("ID_75503_1", resourceCulture);
            }
        }
        
        public static string ID_75510_1 {
            get {
                return ResourceManager.GetString("ID_75510_1", resourceCulture);
            }
        }
        
        public static string ID_75511_1 {
            get {
                return ResourceManager.GetString("ID_75511_1", resourceCulture);
            }
        }
        
        public static string ID_75512_1 {
            get {
                return ResourceManager.GetString("ID_75512_1", resourceCulture);
            }
        }
        
        public static string ID_75520_1 {
            get {
                return ResourceManager.GetString("ID_75520_1", resourceCulture);
            }
        }
        
        public static string ID_75520_2 {
            get {
                return ResourceManager.GetString("ID_75520_2", resourceCulture);
            }
        }
        
        public static string ID_75520_3 {
            get {
                return ResourceManager.GetString("ID_75520_3", resourceCulture);
            }
        }
        
        public static string ID_75521_1 {
            get {
                return ResourceManager.GetString("ID_75521_1", resourceCulture);
            }
        }
        
        public static string ID_75521_2 {
            get {
                return ResourceManager.GetString("ID_75521_2", resourceCulture);
            }
        }
        
        public static string ID_75521_3 {
            get {
                return ResourceManager.GetString("ID_75521_3", resourceCulture);
            }
        }
        
        public static string ID_75522_1 {
            get {
                return ResourceManager.GetString("ID_75522_1", resourceCulture);
            }
        }
        
        public static string ID_75522_2 {
            get {
                return ResourceManager.GetString("ID_75522_2", resourceCulture);
            }
        }
        
        public static string ID_75522_3 {
            get {
                return ResourceManager.GetString("ID_75522_3", resourceCulture);
            }
        }
        
        public static string ID_75523_1 {
            get {
                return ResourceManager.GetString("ID_75523_1", resourceCulture);
            }
        }
        
        public static string ID_75523_2 {
            get {
                return ResourceManager.GetString("ID_75523_2", resourceCulture);
            }
        }
        
        public static string ID_75523_3 {
            get {
                return ResourceManager.GetString("ID_75523_3", resourceCulture);
            }
        }
        
        public static string ID_75524_1 {
            get {
                return ResourceManager.GetString("ID_75524_1", resourceCulture);
            }
        }
        
        public static string ID_75524_2 {
            get {
                return ResourceManager.GetString("ID_75524_2", resourceCulture);
            }
        }
        
        public static string ID_75524_3 {
            get {
                return ResourceManager.GetString("ID_75524_3", resourceCulture);
            }
        }
        
        public static string ID_75525_1 {
            get {
                return ResourceManager.GetString("ID_75525_1", resourceCulture);
            }
        }
        
        public static string ID_75525_2 {
            get {
                return ResourceManager.GetString("ID_75525_2", resourceCulture);
            }
        }
        
        public static string ID_75525_3 {
            get {
                return ResourceManager.GetString("ID_75525_3", resourceCulture);
            }
        }
        
        public static string ID_75526_1 {
            get {
                return ResourceManager.GetString("ID_75526_1", resourceCulture);
            }
        }
        
        public static string ID_75526_2 {
            get {
                return ResourceManager.GetString("ID_75526_2", resourceCulture);
            }
        }
    }
}
