namespace Fenmelor.Lingua {
    public partial class Resource {
        
        public static string ID_218814_1 {
            get {
                return ResourceManager.GetString("ID_218814_1", resourceCulture);
            }
        }
        
        public static string ID_218814_2 {
            get {
                return ResourceManager.GetString("ID_218814_2", resourceCulture);
            }
        }
        
        public static string ID_218815_1 {
            get {
                return ResourceManager.GetString("ID_218815_1", resourceCulture);
            }
        }
        
        public static string ID_218815_2 {
            get {
                return ResourceManager.GetString("ID_218815_2", resourceCulture);
            }
        }
        
        public static string ID_218850_1 {
            get {
                return ResourceManager.GetString("ID_218850_1", resourceCulture);
            }
        }
        
        public static string ID_218850_2 {
            get {
                return ResourceManager.GetString("ID_218850_2", resourceCulture);
            }
        }
        
        public static string ID_218850_3 {
            get {
                return ResourceManager.GetString("ID_218850_3", resourceCulture);
            }
        }
        
        public static string ID_218850_4 {
            get {
                return ResourceManager.GetString("ID_218850_4", resourceCulture);
            }
        }
        
        public static string ID_218851_1 {
            get {
                return ResourceManager.GetString("ID_218851_1", resourceCulture);
            }
        }
        
        public static string ID_218851_2 {
            get {
                return ResourceManager.GetString("ID_218851_2", resourceCulture);
            }
        }
        
        public static string ID_218851_3 {
            get {
                return ResourceManager.GetString("ID_218851_3", resourceCulture);
            }
        }
        
        public static string ID_218851_4 {
            get {
                return ResourceManager.GetString("ID_218851_4", resourceCulture);
            }
        }
        
        public static string ID_218852_1 {
            get {
                return ResourceManager.GetString("ID_218852_1", resourceCulture);
            }
        }
        
        public static string ID_218852_2 {
            get {
                return ResourceManager.GetString("ID_218852_2", resourceCulture);
            }
        }
        
        public static string ID_218852_3 {
            get {
                return ResourceManager.GetString("ID_218852_3", resourceCulture);
            }
        }
        
        public static string ID_218852_4 {
            get {
                return ResourceManager.GetString("ID_218852_4", resourceCulture);
            }
        }
        
        public static string ID_218860_1 {
            get {
                return ResourceManager.GetString("ID_218860_1", resourceCulture);
            }
        }
        
        public static string ID_218860_2 {
            get {
                return ResourceManager.GetString("ID_218860_2", resourceCulture);
            }
        }
        
        public static string ID_218900_1 {
            get {
                return ResourceManager.GetString("ID_218900_1", resourceCulture);
            }
        }
        
        public static string ID_218901_1 {
            get {
                return ResourceManager.GetString("ID_218901_1", resourceCulture);
            }
        }
        
        public static string ID_218901_2 {
            get {
                return ResourceManager.GetString("ID_218901_2", resourceCulture);
            }
        }
        
        public static string ID_218902_1 {
            get {
                return ResourceManager.GetString("ID_218902_1", resourceCulture);
            }
        }
        
        public static string ID_218903_1 {
            get {
                return ResourceManager.GetString("ID_218903_1", resourceCulture);
            }
        }
        
        public static string ID_218920_1 {
            get {
                return ResourceManager.GetString("ID_218920_1", resourceCulture);
            }
        }
        
        public static string ID_218921_1 {
            get {
                return ResourceManager.GetString("ID_218921_1", resourceCulture);
            }
        }
        
        public static string ID_218925_1 {
            get {
                return ResourceManager.GetString("ID_218925_1", resourceCulture);
            }
        }
        
        public static string ID_218926_1 {
            get {
                return ResourceManager.GetString("ID_218926_1", resourceCulture);
            }
        }
        
        public static string ID_218927_1 {
            get {
                return ResourceManager.GetString("ID_218927_1", resourceCulture);
            }
        }
        
        public static string ID_218928_1 {
            get {
                return ResourceManager.GetString("ID_218928_1", resourceCulture);
            }
        }
        
        public static string ID_218930_1 {
            get {
                return ResourceManager.GetString("ID_218930_1", resourceCulture);
            }
        }
        
        public static string ID_218931_1 {
            get {
                return ResourceManager.GetString("ID_218931_1", resourceCulture);
            }
        }
        
        public static string ID_218931_2 {
            get {
                return ResourceManager.GetString("ID_218931_2", resourceCulture);
            }
        }
        
        public static string ID_218931_3 {
            get {
                return ResourceManager.GetString("ID_218931_3", resourceCulture);
            }
        }
        
        public static string ID_218932_1 {
            get {
                return ResourceManager.GetString("ID_218932_1", resourceCulture);
            }
        }
        
        public static string ID_218932_2 {
            get {
                return ResourceManager.GetString("ID_218932_2", resourceCulture);
            }
        }
        
        public static string ID_218933_1 {
            get {
                return ResourceManager.GetString("ID_218933_1", resourceCulture);
            }
        }
        
        public static string ID_218950_1 {
            get {
                return ResourceManager.GetString("ID_218950_1", resourceCulture);
            }
        }
        
        public static string ID_218951_1 {
            get {
                return ResourceManager.GetString("ID_218951_1", resourceCulture);
            }
        }
        
        public static string ID_218980_1 {
            get {
                return ResourceManager.GetString("ID_218980_1", resourceCulture);
            }
        }
        
        public static string ID_218981_1 {
            get {
                return ResourceManager.GetString("ID_218981_1", resourceCulture);
            }
        }
        
        public static string ID_218982_1 {
            get {
                return ResourceManager.GetString("ID_218982_1", resourceCulture);
            }
        }
        
        public static string ID_219000_1 {
            get {
                return ResourceManager.GetString("ID_219000_1", resourceCulture);
            }
        }
        
        public static string ID_219000_2 {
            get {
                return ResourceManager.GetString("ID_219000_2", resourceCulture);
            }
        }
        
        public static string ID_219000_3 {
            get {
                return ResourceManager.GetString("ID_219000_3", resourceCulture);
            }
        }
        
        public static string ID_219002_1 {
            get {
                return ResourceManager.GetString("ID_219002_1", resourceCulture);
            }
        }
        
        public static string ID_219010_1 {
            get {
                return ResourceManager.GetString("ID_219010_1", resourceCulture);
            }
        }
        
        public static string ID_219010_2 {
            get {
                return ResourceManager.GetString("ID_219010_2", resourceCulture);
            }
        }
        
        public static string ID_219010_3 {
            get {
                return ResourceManager.GetString("ID_219010_3", resourceCulture);
            }
        }
        
        public static string ID_219012_1 {
            get {
                return ResourceManager.GetString("ID_219012_1", resourceCulture);
            }
        }
        
        public static string ID_219020_1 {
            get {
                return ResourceManager.GetString("ID_219020_1", resourceCulture);
            }
        }
        
        public static string ID_219020_2 {
            get {
                return ResourceManager.GetString("ID_219020_2", resourceCulture);
            }
        }
        
        public static string ID_219020_3 {
            get {
                return ResourceManager.GetString("ID_219020_3", resourceCulture);
            }
        }
        
        public static string ID_219022_1 {
            get {
                return ResourceManager.GetString("ID_219022_1", resourceCulture);
            }
        }
        
        public static string ID_219040_1 {
            get {
                return ResourceManager.GetString("ID_219040_1", resourceCulture);
            }
        }
        
        public static string ID_219040_2 {
            get {
                return ResourceManager.GetString("ID_219040_2", resourceCulture);
            }
        }
        
        public static string ID_219040_3 {
            get {
                return ResourceManager.GetString("ID_219040_3", resourceCulture);
            }
        }
        
        public static string ID_219042_1 {
            get {
                return ResourceManager.GetString("ID_219042_1", resourceCulture);
            }
        }
        
        public static string ID_219045_1 {
            get {
                return ResourceManager.GetString("ID_219045_1", resourceCulture);
            }
        }
        
        public static string ID_219045_2 {
            get {
                return ResourceManager.GetString("ID_219045_2", resourceCulture);
            }
        }
        
        public static string ID_219050_1 {
            get {
                return ResourceManager.GetString("ID_219050_1", resourceCulture);
            }
        }
        
        public static string ID_219050_2 {
            get {
                return ResourceManager.GetString("ID_219050_2", resourceCulture);
            }
        }
        
        public static string ID_219050_3 {
            get {
                return ResourceManager.GetString("ID_219050_3", resourceCulture);
            }
        }
        
        public static string ID_219052_1 {
            get {
                return ResourceManager.GetString("ID_219052_1", resourceCulture);
            }
        }
        
        public static string ID_219060_1 {
            get {
                return ResourceManager.GetString("ID_219060_1", resourceCulture);
            }
        }
        
        public static string ID_219060_2 {
            get {
                return ResourceManager.GetString("ID_219060_2", resourceCulture);
            }
        }
        
        public static string ID_219060_3 {
            get {
                return ResourceManager.GetString("ID_219060_3", resourceCulture);
            }
        }
        
        public static string ID_219062_1 {
            get {
                return ResourceManager.GetString("ID_219062_1", resourceCulture);
            }
        }
        
        public static string ID_219070_1 {
            get {
                return ResourceManager.GetString("ID_219070_1", resourceCulture);
            }
        }
        
        public static string ID_219070_2 {
            get {
                return ResourceManager.GetString("ID_219070_2", resourceCulture);
            }
        }
        
        public static string ID_219070_3 {
            get {
                return ResourceManager.GetString("ID_219070_3", resourceCulture);
            }
        }
        
        public static string ID_219072_1 {
            get {
                return ResourceManager.GetString("ID_219072_1", resourceCulture);
            }
        }
        
        public static string ID_219080_1 {
            get {
                return ResourceManager.GetString("ID_219080_1", resourceCulture);
            }
        }
        
        public static string ID_219080_2 {
            get {
                return ResourceManager.GetString("ID_219080_2", resourceCulture);
            }
        }
        
        public static string ID_219080_3 {
            get {
                return ResourceManager.GetString("ID_219080_3", resourceCulture);
            }
        }
        
        public static string ID_219082_1 {
            get {
                return ResourceManager.GetString("ID_219082_1", resourceCulture);
            }
        }
        
        public static string ID_219090_1 {
            get {
                return ResourceManager.GetString("ID_219090_1", resourceCulture);
            }
        }
        
        public static string ID_219090_2 {
            get {
                return ResourceManager.GetString("ID_219090_2", resourceCulture);
            }
        }
        
        public static string ID_219090_3 {
            get {
                return ResourceManager.GetString("ID_219090_3", resourceCulture);
            }
        }
        
        public static string ID_219092_1 {
            get {
                return ResourceManager.GetString("ID_219092_1", resourceCulture);
            }
        }
        
        public static string ID_219200_1 {
            get {
                return ResourceManager.GetString("ID_219200_1", resourceCulture);
            }
        }
        
        public static string ID_219200_2 {
            get {
                return ResourceManager.GetString("ID_219200_2", resourceCulture);
            }
        }
        
        public static string ID_219200_3 {
            get {
                return ResourceManager.GetString("ID_219200_3", resourceCulture);
            }
        }
        
        public static string ID_219220_1 {
            get {
                return ResourceManager.GetString("ID_219220_1", resourceCulture);
            }
        }
        
        public static string ID_219220_2 {
            get {
                return ResourceManager.GetString("ID_219220_2", resourceCulture);
            }
        }
        
        public static string ID_219500_1 {
            get {
                return ResourceManager.GetString("ID_219500_1", resourceCulture);
            }
        }
        
        public static string ID_219501_1 {
            get {
                return ResourceManager.GetString("ID_219501_1", resourceCulture);
            }
        }
        
        public static string ID_219520_1 {
            get {
                return ResourceManager.GetString("ID_219520_1", resourceCulture);
            }
        }
        
        public static string ID_219520_2 {
            get {
                return ResourceManager.GetString("ID_219520_2", resourceCulture);
            }
        }
        
        public static string ID_219525_1 {
            get {
                return ResourceManager.GetString("ID_219525_1", resourceCulture);
            }
        }
        
        public static string ID_219530_1 {
            get {
                return ResourceManager.GetString("ID_219530_1", resourceCulture);
            }
        }
        
        public static string ID_219531_1 {
            get {
                return ResourceManager.GetString("ID_219531_1", resourceCulture);
            }
        }
        
        public static string ID_219532_1 {
            get {
                return ResourceManager.GetString("ID_219532_1", resourceCulture);
            }
        }
        
        public static string ID_219532_2 {
            get {
                return ResourceManager.GetString("ID_219532_2", resourceCulture);
            }
        }
        
        public static string ID_219540_1 {
            get {
                return ResourceManager.GetString("ID_219540_1", resourceCulture);
            }
        }
        
        public static string ID_219541_1 {
            get {
                return ResourceManager.GetString("ID_219541_1", resourceCulture);
            }
        }
        
        public static string ID_219550_1 {
            get {
                return ResourceManager.GetString("ID_219550_1", resourceCulture);
            }
        }
        
        public static string ID_219550_2 {
            get {
                return ResourceManager.GetString("ID_219550_2", resourceCulture);
            }
        }
        
        public static string ID_219560_1 {
            get {
                return ResourceManager.GetString("ID_219560_1", resourceCulture);
            }
        }
        
        public static string ID_219560_2 {
            get {
                return ResourceManager.GetString("ID_219560_2", resourceCulture);
            }
        }
        
        public static string ID_219560_3 {
            get {
                return ResourceManager.GetString("ID_219560_3", resourceCulture);
            }
        }
        
        public static string ID_219570_1 {
            get {
                return ResourceManager.GetString("ID_219570_1", resourceCulture);
            }
        }
        
        public static string ID_219570_2 {
            get {
                return ResourceManager.GetString("ID_219570_2", resourceCulture);
            }
        }
        
        public static string ID_219600_1 {
            get {
                return ResourceManager.GetString("ID_219600_1", resourceCulture);
            }
        }
        
        public static string ID_219600_2 {
            get {
                return ResourceManager.GetString("ID_219600_2", resourceCulture);
            }
        }
        
        public static string ID_219601_1 {
            get {
                return ResourceManager.GetString("ID_219601_1", resourceCulture);
            }
        }
        
        public static string ID_219610_1 {
            get {
                return ResourceManager.GetString("ID_219610_1", resourceCulture);
            }
        }
        
        public static string ID_219620_1 {
            get {
                return ResourceManager.GetString("ID_219620_1", resourceCulture);
            }
        }
        
        public static string ID_219650_1 {
            get {
                return ResourceManager.GetString("ID_219650_1", resourceCulture);
            }
        }
        
        public static string ID_219650_2 {
            get {
                return ResourceManager.GetString("ID_219650_2", resourceCulture);
            }
        }
        
        public static string ID_219651_1 {
            get {
                return ResourceManager.GetString("ID_219651_1", resourceCulture);
            }
        }
        
        public static string ID_219651_2 {
            get {
                return ResourceManager.GetString("ID_219651_2", resourceCulture);
            }
        }
        
        public static string ID_219652_1 {
            get {
                return ResourceManager.GetString("ID_219652_1", resourceCulture);
            }
        }
        
        public static string ID_219652_2 {
            get {
                return ResourceManager.GetString("ID_219652_2", resourceCulture);
            }
        }
        
        public static string ID_219653_1 {
            get {
                return ResourceManager.GetString("ID_219653_1", resourceCulture);
            }
        }
        
        public static string ID_219654_1 {
            get {
                return ResourceManager.GetString("ID_219654_1", resourceCulture);
            }
        }
        
        public static string ID_219654_2 {
            get {
                return ResourceManager.GetString("ID_219654_2", resourceCulture);
            }
        }
        
        public static string ID_219654_3 {
            get {
                return ResourceManager.GetString("ID_219654_3", resourceCulture);
            }
        }
        
        public static string ID_219655_1 {
            get {
                return ResourceManager.GetString("ID_219655_1", resourceCulture);
            }
        }
        
        public static string ID_219656_1 {
            get {
                return ResourceManager.GetString("ID_219656_1", resourceCulture);
            }
        }
        
        public static string ID_219657_1 {
            get {
                return ResourceManager.GetString("ID_219657_1", resourceCulture);
            }
        }
        
        public static string ID_219658_1 {
            get {
                return ResourceManager.GetString("ID_219658_1", resourceCulture);
            }
        }
        
        public static string ID_219658_2 {
            get {
                return ResourceManager.GetString("ID_219658_2", resourceCulture);
            }
        }
        
        public static string ID_219659_1 {
            get {
                return ResourceManager.GetString("ID_219659_1", resourceCulture);
            }
        }
        
        public static string ID_219659_2 {
            get {
                return ResourceManager.GetString("ID_219659_2", resourceCulture);
            }
        }
        
        public static string ID_219660_1 {
            get {
                return ResourceManager.GetString("ID_219660_1", resourceCulture);
            }
        }
        
        public static string ID_219700_1 {
            get {
                return ResourceManager.GetString("ID_219700_1", resourceCulture);
            }
        }
        
        public static string ID_219705_1 {
            get {
                return ResourceManager.GetString("ID_219705_1", resourceCulture);
            }
        }
        
        public static string ID_219705_2 {
            get {
                return ResourceManager.GetString("ID_219705_2", resourceCulture);
            }
        }
        
        public static string ID_219705_3 {
            get {
                return ResourceManager.GetString("ID_219705_3", resourceCulture);
            }
        }
        
        public static string ID_219706_1 {
            get {
                return ResourceManager.GetString("ID_219706_1", resourceCulture);
            }
        }
        
        public static string ID_219710_1 {
            get {
                return ResourceManager.GetString("ID_219710_1", resourceCulture);
            }
        }
        
        public static string ID_219711_1 {
            get {
                return ResourceManager.GetString("ID_219711_1", resourceCulture);
            }
        }
        
        public static string ID_219720_1 {
            get {
                return ResourceManager.GetString("ID_219720_1", resourceCulture);
            }
        }
        
        public static string ID_219720_2 {
            get {
                return ResourceManager.GetString("ID_219720_2", resourceCulture);
            }
        }
        
        public static string ID_219721_1 {
            get {
                return ResourceManager.GetString("ID_219721_1", resourceCulture);
            }
        }
        
        public static string ID_219722_1 {
            get {
                return ResourceManager.GetString("ID_219722_1", resourceCulture);
            }
        }
        
        public static string ID_219723_1 {
            get {
                return ResourceManager.GetString("ID_219723_1", resourceCulture);
            }
        }
        
        public static string ID_219723_2 {
            get {
                return ResourceManager.GetString("ID_219723_2", resourceCulture);
            }
        }
        
        public static string ID_219723_3 {
            get {
                return ResourceManager.GetString("ID_219723_3", resourceCulture);
            }
        }
        
        public static string ID_219723_4 {
            get {
                return ResourceManager.GetString("ID_219723_4", resourceCulture);
            }
        }
        
        public static string ID_219723_5 {
            get {
                return ResourceManager.GetString("ID_219723_5", resourceCulture);
            }
        }
        
        public static string ID_219723_6 {
            get {
                return ResourceManager.GetString("ID_219723_6", resourceCulture);
            }
        }
        
        public static string ID_219723_7 {
            get {
                return ResourceManager.GetString("ID_219723_7", resourceCulture);
            }
        }
        
        public static string ID_219723_8 {
            get {
                return ResourceManager.GetString("ID_219723_8", resourceCulture);
            }
        }
        
        public static string ID_219723_9 {
            get {
                return ResourceManager.GetString("ID_219723_9", resourceCulture);
            }
        }
        
        public static string ID_219724_1 {
            get {
                return ResourceManager.GetString("ID_219724_1", resourceCulture);
            }
        }
        
        public static string ID_219724_2 {
            get {
                return ResourceManager.GetString("ID_219724_2", resourceCulture);
            }
        }
        
        public static string ID_219725_1 {
            get {
                return ResourceManager.GetString("ID_219725_1", resourceCulture);
            }
        }
        
        public static string ID_219725_2 {
            get {
                return ResourceManager.GetString("ID_219725_2", resourceCulture);
            }
        }
        
        public static string ID_219725_3 {
            get {
                return ResourceManager.GetString("ID_219725_3", resourceCulture);
            }
        }
        
        public static string ID_219725_4 {
            get {
                return ResourceManager.GetString("ID_219725_4", resourceCulture);
            }
        }
        
        public static string ID_219725_5 {
            get {
                return ResourceManager.GetString("ID_219725_5", resourceCulture);
            }
        }
        
        public static string ID_219725_6 {
            get {
                return ResourceManager.GetString("ID_219725_6", resourceCulture);
            }
        }
        
        public static string ID_219725_7 {
            get {
                return ResourceManager.GetString("ID_219725_7", resourceCulture);
            }
        }
        
        public static string ID_219726_1 {
            get {
                return ResourceManager.GetString("ID_219726_1", resourceCulture);
            }
        }
        
        public static string ID_219726_2 {
            get {
                return ResourceManager.GetString("ID_219726_2", resourceCulture);
            }
        }
        
        public static string ID_219727_1 {
            get {
                return ResourceManager.GetString("ID_219727_1", resourceCulture);
            }
        }
        
        public static string ID_219728_1 {
            get {
                return ResourceManager.GetString("ID_219728_1", resourceCulture);
            }
        }
        
        public static string ID_219728_2 {
            get {
                return ResourceManager.GetString("ID_219728_2", resourceCulture);
            }
        }
        
        public static string ID_219728_3 {
            get {
                return ResourceManager.GetString("ID_219728_3", resourceCulture);
            }
        }
        
        public static string ID_219729_1 {
            get {
                return ResourceManager.GetString("ID_219729_1", resourceCulture);
            }
        }
        
        public static string ID_219729_2 {
            get {
                return ResourceManager.GetString("ID_219729_2", resourceCulture);
            }
        }
        
        public static string ID_219730_1 {
            get {
                return ResourceManager.GetString("ID_219730_1", resourceCulture);
            }
        }
        
        public static string ID_219730_2 {
            get {
                return ResourceManager.GetString("ID_219730_2", resourceCulture);
            }
        }
        
        public static string ID_219730_3 {
            get {
                return ResourceManager.GetString("ID_219730_3", resourceCulture);
            }
        }
        
        public static string ID_219730_4 {
            get {
                return ResourceManager.GetString("ID_219730_4", resourceCulture);
            }
        }
        
        public static string ID_219730_5 {
            get {
                return ResourceManager.GetString("ID_219730_5", resourceCulture);
            }
        }
        
        public static string ID_219730_6 {
            get {
                return ResourceManager.GetString("ID_219730_6", resourceCulture);
            }
        }
        
        public static string ID_219731_1 {
            get {
                return ResourceManager.GetString("ID_219731_1", resourceCulture);
            }
        }
        
        public static string ID_219731_2 {
            get {
                return ResourceManager.GetString("ID_219731_2", resourceCulture);
            }
        }
        
        public static string ID_219731_3 {
            get {
                return ResourceManager.GetString("ID_219731_3", resourceCulture);
            }
        }
        
        public static string ID_219731_4 {
            get {
                return ResourceManager.GetString("ID_219731_4", resourceCulture);
            }
        }
        
        public static string ID_219731_5 {
            get {
                return ResourceManager.GetString("ID_219731_5", resourceCulture);
            }
        }
        
        public static string ID_219731_6 {
            get {
                return ResourceManager.GetString("ID_219731_6", resourceCulture);
            }
        }
        
        public static string ID_219731_7 {
            get {
                return ResourceManager.GetString("ID_219731_7", resourceCulture);
            }
        }
        
        public static string ID_219731_8 {
            get {
                return ResourceManager.GetString("ID_219731_8", resourceCulture);
            }
        }
        
        public static string ID_219731_9 {
            get {
                return ResourceManager.GetString("ID_219731_9", resourceCulture);
            }
        }
        
        public static string ID_219732_1 {
            get {
                return ResourceManager.GetString("ID_219732_1", resourceCulture);
            }
        }
        
        public static string ID_219732_2 {
            get {
                return ResourceManager.GetString("ID_219732_2", resourceCulture);
            }
        }
        
        public static string ID_219732_3 {
            get {
                return ResourceManager.GetString("ID_219732_3", resourceCulture);
            }
        }
        
        public static string ID_219732_4 {
            get {
                return ResourceManager.GetString("ID_219732_4", resourceCulture);
            }
        }
        
        public static string ID_219732_5 {
            get {
                return ResourceManager.GetString("ID_219732_5", resourceCulture);
            }
        }
        
        public static string ID_219732_6 {
            get {
                return ResourceManager.GetString("ID_219732_6", resourceCulture);
            }
        }
        
        public static string ID_219732_7 {
            get {
                return ResourceManager.GetString("ID_219732_7", resourceCulture);
            }
        }
        
        public static string ID_219733_1 {
            get {
                return ResourceManager.GetString("ID_219733_1", resourceCulture);
            }
        }
        
        public static string ID_219733_2 {
            get {
                return ResourceManager.GetString("ID_219733_2", resourceCulture);
            }
        }
        
        public static string ID_219733_3 {
            get {
                return ResourceManager.GetString("ID_219733_3", resourceCulture);
            }
        }
        
        public static string ID_219733_4 {
            get {
                return ResourceManager.GetString("ID_219733_4", resourceCulture);
            }
        }
        
        public static string ID_219733_5 {
            get {
                return ResourceManager.GetString("ID_219733_5", resourceCulture);
            }
        }
        
        public static string ID_219733_6 {
            get {
                return ResourceManager.GetString("ID_219733_6", resourceCulture);
            }
        }
        
        public static string ID_219734_1 {
            get {
                return ResourceManager.GetString("ID_219734_1", resourceCulture);
            }
        }
        
        public static string ID_219734_2 {
            get {
                return ResourceManager.GetString("ID_219734_2", resourceCulture);
            }
        }
        
        public static string ID_219735_1 {
            get {
                return ResourceManager.GetString("ID_219735_1", resourceCulture);
            }
        }
        
        public static string ID_219736_1 {
            get {
                return ResourceManager.GetString("ID_219736_1", resourceCulture);
            }
        }
        
        public static string ID_219737_1 {
            get {
                return ResourceManager.GetString("ID_219737_1", resourceCulture);
            }
        }
        
        public static string ID_219737_2 {
            get {
                return ResourceManager.GetString("ID_219737_2", resourceCulture);
            }
        }
        
        public static string ID_219738_1 {
            get {
                return ResourceManager.GetString("ID_219738_1", resourceCulture);
            }
        }
        
        public static string ID_219738_2 {
            get {
                return ResourceManager.GetString("ID_219738_2", resourceCulture);
            }
        }
        
        public static string ID_219739_1 {
            get {
                return ResourceManager.GetString("ID_219739_1", resourceCulture);
            }
        }
        
        public static string ID_219739_2 {
            get {
                return ResourceManager.GetString("ID_219739_2", resourceCulture);
            }
        }
        
        public static string ID_219740_1 {
            get {
                return ResourceManager.GetString("ID_219740_1", resourceCulture);
            }
        }
        
        public static string ID_219740_2 {
            get {
                return ResourceManager.GetString("ID_219740_2", resourceCulture);
            }
        }
        
        public static string ID_219740_3 {
            get {
                return ResourceManager.GetString("ID_219740_3", resourceCulture);
            }
        }
        
        public static string ID_219741_1 {
            get {
                return ResourceManager.GetString("ID_219741_1", resourceCulture);
            }
        }
        
        public static string ID_219741_2 {
            get {
                return ResourceManager.GetString("ID_219741_2", resourceCulture);
            }
        }
        
        public static string ID_219742_1 {
            get {
                return ResourceManager.GetString("ID_219742_1", resourceCulture);
            }
        }
        
        public static string ID_219742_2 {
            get {
                return ResourceManager.GetString("ID_219742_2", resourceCulture);
            }
        }
        
        public static string ID_219743_1 {
            get {
                return ResourceManager.GetString("ID_219743_1", resourceCulture);
            }
        }
        
        public static string ID_219744_1 {
            get {
                return ResourceManager.GetString("ID_219744_1", resourceCulture);
            }
        }
        
        public static string ID_219744_2 {
            get {
                return ResourceManager.GetString("ID_219744_2", resourceCulture);
            }
        }
        
        public static string ID_219744_3 {
            get {
                return ResourceManager.GetString("ID_219744_3", resourceCulture);
            }
        }
        
        public static string ID_219745_1 {
            get {
                return ResourceManager.GetString("ID_219745_1", resourceCulture);
            }
        }
        
        public static string ID_219745_2 {
            get {
                return ResourceManager.GetString("ID_219745_2", resourceCulture);
            }
        }
        
        public static string ID_219745_3 {
            get {
                return ResourceManager.GetString("ID_219745_3", resourceCulture);
            }
        }
        
        public static string ID_219745_4 {
            get {
                return ResourceManager.GetString("ID_219745_4", resourceCulture);
            }
        }
        
        public static string ID_219745_5 {
            get {
                return ResourceManager.GetString("ID_219745_5", resourceCulture);
            }
        }
        
        public static string ID_219745_6 {
            get {
                return ResourceManager.GetString("ID_219745_6", resourceCulture);
            }
        }
        
        public static string ID_219745_7 {
            get {
                return ResourceManager.GetString("ID_219745_7", resourceCulture);
            }
        }
        
        public static string ID_219745_8 {
            get {
                return ResourceManager.GetString("ID_219745_8", resourceCulture);
            }
        }
        
        public static string ID_219745_9 {
            get {
                return ResourceManager.GetString("ID_219745_9", resourceCulture);
            }
        }
        
        public static string ID_219746_1 {
            get {
                return ResourceManager.GetString("ID_219746_1", resourceCulture);
            }
        }
        
        public static string ID_219747_1 {
            get {
                return ResourceManager.GetString("ID_219747_1", resourceCulture);
            }
        }
        
        public static string ID_219747_2 {
            get {
                return ResourceManager.GetString("ID_219747_2", resourceCulture);
            }
        }
        
        public static string ID_219748_1 {
            get {
                return ResourceManager.GetString("ID_219748_1", resourceCulture);
            }
        }
        
        public static string ID_219748_2 {
            get {
                return ResourceManager.GetString("ID_219748_2", resourceCulture);
            }
        }
        
        public static string ID_219749_1 {
            get {
                return ResourceManager.GetString("ID_219749_1", resourceCulture);
            }
        }
        
        public static string ID_219749_2 {
            get {
                return ResourceManager.GetString("ID_219749_2", resourceCulture);
            }
        }
        
        public static string ID_219749_3 {
            get {
                return ResourceManager.GetString("ID_219749_3", resourceCulture);
            }
        }
        
        public static string ID_219749_4 {
            get {
                return ResourceManager.GetString("ID_219749_4", resourceCulture);
            }
        }
        
        public static string ID_219749_5 {
            get {
                return ResourceManager.GetString("ID_219749_5", resourceCulture);
            }
        }
        
        public static string ID_219749_6 {
            get {
                return ResourceManager.GetString("ID_219749_6", resourceCulture);
            }
        }
        
        public static string ID_219749_7 {
            get {
                return ResourceManager.GetString("ID_219749_7", resourceCulture);
            }
        }
        
        public static string ID_219750_1 {
            get {
                return ResourceManager.GetString("ID_219750_1", resourceCulture);
            }
        }
        
        public static string ID_219750_2 {
            get {
                return ResourceManager.GetString("ID_219750_2", resourceCulture);
            }
        }
        
        public static string ID_219751_1 {
            get {
                return ResourceManager.GetString("ID_219751_1", resourceCulture);
            }
        }
        
        public static string ID_219751_2 {
            get {
                return ResourceManager.GetString("ID_219751_2", resourceCulture);
            }
        }
        
        public static string ID_219751_3 {
            get {
                return ResourceManager.GetString("ID_219751_3", resourceCulture);
            }
        }
        
        public static string ID_219751_4 {
            get {
                return ResourceManager.GetString("ID_219751_4", resourceCulture);
            }
        }
        
        public static string ID_219751_5 {
            get {
                return ResourceManager.GetString("ID_219751_5", resourceCulture);
            }
        }
        
        public static string ID_219751_6 {
            get {
                return ResourceManager.GetString("ID_219751_6", resourceCulture);
            }
        }
        
        public static string ID_219751_7 {
            get {
                return ResourceManager.GetString("ID_219751_7", resourceCulture);
            }
        }
        
        public static string ID_219751_8 {
            get {
                return ResourceManager.GetString("ID_219751_8", resourceCulture);
            }
        }
        
        public static string ID_219751_9 {
            get {
                return ResourceManager.GetString("ID_219751_9", resourceCulture);
            }
        }
        
        public static string ID_219752_1 {
            get {
                return ResourceManager.GetString("ID_219752_1", resourceCulture);
            }
        }
        
        public static string ID_219752_2 {
            get {
                return ResourceManager.GetString("ID_219752_2", resourceCulture);
            }
        }
        
        public static string ID_219752_3 {
            get {
                return ResourceManager.GetString("ID_219752_3", resourceCulture);
            }
        }
        
        public static string ID_219752_4 {
            get {
                return ResourceManager.GetString("ID_219752_4", resourceCulture);
            }
        }
        
        public static string ID_219752_5 {
            get {
                return ResourceManager.GetString("ID_219752_5", resourceCulture);
            }
        }
    }
}
