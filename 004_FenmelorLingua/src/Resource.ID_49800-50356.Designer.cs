namespace Fenmelor.Lingua
{
    public partial class Resource
    {

        public static string ID_49800 =>
            ResourceManager.GetString("ID_49800", resourceCulture);

        public static string ID_49821_1 =>
            ResourceManager.GetString("ID_49821_1", resourceCulture);

        public static string ID_49822_1 =>
            ResourceManager.GetString("ID_49822_1", resourceCulture);

        public static string ID_49823_1 =>
            ResourceManager.GetString("ID_49823_1", resourceCulture);

        public static string ID_49830_1 =>
            ResourceManager.GetString("ID_49830_1", resourceCulture);

        public static string ID_49831_1 =>
            ResourceManager.GetString("ID_49831_1", resourceCulture);

        public static string ID_49840_1 =>
            ResourceManager.GetString("ID_49840_1", resourceCulture);

        public static string ID_49840_2 =>
            ResourceManager.GetString("ID_49840_2", resourceCulture);

        public static string ID_49870_1 =>
            ResourceManager.GetString("ID_49870_1", resourceCulture);

        public static string ID_49871_1 =>
            ResourceManager.GetString("ID_49871_1", resourceCulture);

        public static string ID_49872_1 =>
            ResourceManager.GetString("ID_49872_1", resourceCulture);

        public static string ID_49873_1 =>
            ResourceManager.GetString("ID_49873_1", resourceCulture);

        public static string ID_49874_1 =>
            ResourceManager.GetString("ID_49874_1", resourceCulture);

        public static string ID_49875_1 =>
            ResourceManager.GetString("ID_49875_1", resourceCulture);

        public static string ID_49876_1 =>
            ResourceManager.GetString("ID_49876_1", resourceCulture);

        public static string ID_49877_1 =>
            ResourceManager.GetString("ID_49877_1", resourceCulture);

        public static string ID_49880_1 =>
            ResourceManager.GetString("ID_49880_1", resourceCulture);

        public static string ID_49881_1 =>
            ResourceManager.GetString("ID_49881_1", resourceCulture);

        public static string ID_499_1 =>
            ResourceManager.GetString("ID_499_1", resourceCulture);

        public static string ID_5_1 =>
            ResourceManager.GetString("ID_5_1", resourceCulture);

        public static string ID_50_1 =>
            ResourceManager.GetString("ID_50_1", resourceCulture);

        public static string ID_500_1 =>
            ResourceManager.GetString("ID_500_1", resourceCulture);

        public static string ID_501_1 =>
            ResourceManager.GetString("ID_501_1", resourceCulture);

        public static string ID_501_2 =>
            ResourceManager.GetString("ID_501_2", resourceCulture);

        public static string ID_501_3 =>
            ResourceManager.GetString("ID_501_3", resourceCulture);

        public static string ID_501_4 =>
            ResourceManager.GetString("ID_501_4", resourceCulture);

        public static string ID_501_5 =>
            ResourceManager.GetString("ID_501_5", resourceCulture);

        public static string ID_501_6 =>
            ResourceManager.GetString("ID_501_6", resourceCulture);

        public static string ID_501_7 =>
            ResourceManager.GetString("ID_501_7", resourceCulture);

        public static string ID_501_8 =>
            ResourceManager.GetString("ID_501_8", resourceCulture);

        public static string ID_501_9 =>
            ResourceManager.GetString("ID_501_9", resourceCulture);

        public static string ID_502_1 =>
            ResourceManager.GetString("ID_502_1", resourceCulture);

        public static string ID_502_2 =>
            ResourceManager.GetString("ID_502_2", resourceCulture);

        public static string ID_502_3 =>
            ResourceManager.GetString("ID_502_3", resourceCulture);

        public static string ID_502_4 =>
            ResourceManager.GetString("ID_502_4", resourceCulture);

        public static string ID_502_5 =>
            ResourceManager.GetString("ID_502_5", resourceCulture);

        public static string ID_502_6 =>
            ResourceManager.GetString("ID_502_6", resourceCulture);

        public static string ID_502_7 =>
            ResourceManager.GetString("ID_502_7", resourceCulture);

        public static string ID_502_8 =>
            ResourceManager.GetString("ID_502_8", resourceCulture);

        public static string ID_502_9 =>
            ResourceManager.GetString("ID_502_9", resourceCulture);

        public static string ID_50201_1 =>
            ResourceManager.GetString("ID_50201_1", resourceCulture);

        public static string ID_50201_2 =>
            ResourceManager.GetString("ID_50201_2", resourceCulture);

        public static string ID_50201_3 =>
            ResourceManager.GetString("ID_50201_3", resourceCulture);

        public static string ID_50201_4 =>
            ResourceManager.GetString("ID_50201_4", resourceCulture);

        public static string ID_50201_5 =>
            ResourceManager.GetString("ID_50201_5", resourceCulture);

        public static string ID_50203_1 =>
            ResourceManager.GetString("ID_50203_1", resourceCulture);

        public static string ID_50203_2 =>
            ResourceManager.GetString("ID_50203_2", resourceCulture);

        public static string ID_50203_3 =>
            ResourceManager.GetString("ID_50203_3", resourceCulture);

        public static string ID_50203_4 =>
            ResourceManager.GetString("ID_50203_4", resourceCulture);

        public static string ID_50203_5 =>
            ResourceManager.GetString("ID_50203_5", resourceCulture);

        public static string ID_50203_6 =>
            ResourceManager.GetString("ID_50203_6", resourceCulture);

        public static string ID_50205_1 =>
            ResourceManager.GetString("ID_50205_1", resourceCulture);

        public static string ID_50205_2 =>
            ResourceManager.GetString("ID_50205_2", resourceCulture);

        public static string ID_50205_3 =>
            ResourceManager.GetString("ID_50205_3", resourceCulture);

        public static string ID_50205_4 =>
            ResourceManager.GetString("ID_50205_4", resourceCulture);

        public static string ID_50207_1 =>
            ResourceManager.GetString("ID_50207_1", resourceCulture);

        public static string ID_50208_1 =>
            ResourceManager.GetString("ID_50208_1", resourceCulture);

        public static string ID_50209_1 =>
            ResourceManager.GetString("ID_50209_1", resourceCulture);

        public static string ID_50209_2 =>
            ResourceManager.GetString("ID_50209_2", resourceCulture);

        public static string ID_50209_3 =>
            ResourceManager.GetString("ID_50209_3", resourceCulture);

        public static string ID_50210_1 =>
            ResourceManager.GetString("ID_50210_1", resourceCulture);

        public static string ID_50211_1 =>
            ResourceManager.GetString("ID_50211_1", resourceCulture);

        public static string ID_50212_1 =>
            ResourceManager.GetString("ID_50212_1", resourceCulture);

        public static string ID_50232_1 =>
            ResourceManager.GetString("ID_50232_1", resourceCulture);

        public static string ID_50233 =>
            ResourceManager.GetString("ID_50233", resourceCulture);

        public static string ID_50233_1 =>
            ResourceManager.GetString("ID_50233_1", resourceCulture);

        public static string ID_50233_2 =>
            ResourceManager.GetString("ID_50233_2", resourceCulture);

        public static string ID_50233_3 =>
            ResourceManager.GetString("ID_50233_3", resourceCulture);

        public static string ID_50233_4 =>
            ResourceManager.GetString("ID_50233_4", resourceCulture);

        public static string ID_50233_5 =>
            ResourceManager.GetString("ID_50233_5", resourceCulture);

        public static string ID_50233_6 =>
            ResourceManager.GetString("ID_50233_6", resourceCulture);

        public static string ID_50234_1 =>
            ResourceManager.GetString("ID_50234_1", resourceCulture);

        public static string ID_50234_2 =>
            ResourceManager.GetString("ID_50234_2", resourceCulture);

        public static string ID_50234_3 =>
            ResourceManager.GetString("ID_50234_3", resourceCulture);

        public static string ID_50234_4 =>
            ResourceManager.GetString("ID_50234_4", resourceCulture);

        public static string ID_50234_5 =>
            ResourceManager.GetString("ID_50234_5", resourceCulture);

        public static string ID_50234_6 =>
            ResourceManager.GetString("ID_50234_6", resourceCulture);

        public static string ID_50235 =>
            ResourceManager.GetString("ID_50235", resourceCulture);

        public static string ID_50235_1 =>
            ResourceManager.GetString("ID_50235_1", resourceCulture);

        public static string ID_50235_2 =>
            ResourceManager.GetString("ID_50235_2", resourceCulture);

        public static string ID_50235_3 =>
            ResourceManager.GetString("ID_50235_3", resourceCulture);

        public static string ID_50235_4 =>
            ResourceManager.GetString("ID_50235_4", resourceCulture);

        public static string ID_50235_5 =>
            ResourceManager.GetString("ID_50235_5", resourceCulture);

        public static string ID_50235_6 =>
            ResourceManager.GetString("ID_50235_6", resourceCulture);

        public static string ID_50236_1 =>
            ResourceManager.GetString("ID_50236_1", resourceCulture);

        public static string ID_50236_2 =>
            ResourceManager.GetString("ID_50236_2", resourceCulture);

        public static string ID_50238_1 =>
            ResourceManager.GetString("ID_50238_1", resourceCulture);

        public static string ID_50238_2 =>
            ResourceManager.GetString("ID_50238_2", resourceCulture);

        public static string ID_50238_3 =>
            ResourceManager.GetString("ID_50238_3", resourceCulture);

        public static string ID_50240_1 =>
            ResourceManager.GetString("ID_50240_1", resourceCulture);

        public static string ID_50240_2 =>
            ResourceManager.GetString("ID_50240_2", resourceCulture);

        public static string ID_50242_1 =>
            ResourceManager.GetString("ID_50242_1", resourceCulture);

        public static string ID_50242_2 =>
            ResourceManager.GetString("ID_50242_2", resourceCulture);

        public static string ID_50244_1 =>
            ResourceManager.GetString("ID_50244_1", resourceCulture);

        public static string ID_50244_2 =>
            ResourceManager.GetString("ID_50244_2", resourceCulture);

        public static string ID_50246_1 =>
            ResourceManager.GetString("ID_50246_1", resourceCulture);

        public static string ID_50246_2 =>
            ResourceManager.GetString("ID_50246_2", resourceCulture);

        public static string ID_50250_1 =>
            ResourceManager.GetString("ID_50250_1", resourceCulture);

        public static string ID_50250_2 =>
            ResourceManager.GetString("ID_50250_2", resourceCulture);

        public static string ID_50250_3 =>
            ResourceManager.GetString("ID_50250_3", resourceCulture);

        public static string ID_50250_4 =>
            ResourceManager.GetString("ID_50250_4", resourceCulture);

        public static string ID_50250_5 =>
            ResourceManager.GetString("ID_50250_5", resourceCulture);

        public static string ID_50250_6 =>
            ResourceManager.GetString("ID_50250_6", resourceCulture);

        public static string ID_50250_7 =>
            ResourceManager.GetString("ID_50250_7", resourceCulture);

        public static string ID_50251_1 =>
            ResourceManager.GetString("ID_50251_1", resourceCulture);

        public static string ID_50251_2 =>
            ResourceManager.GetString("ID_50251_2", resourceCulture);

        public static string ID_50251_3 =>
            ResourceManager.GetString("ID_50251_3", resourceCulture);

        public static string ID_50251_4 =>
            ResourceManager.GetString("ID_50251_4", resourceCulture);

        public static string ID_50253_1 =>
            ResourceManager.GetString("ID_50253_1", resourceCulture);

        public static string ID_50253_2 =>
            ResourceManager.GetString("ID_50253_2", resourceCulture);

        public static string ID_50255_1 =>
            ResourceManager.GetString("ID_50255_1", resourceCulture);

        public static string ID_50255_2 =>
            ResourceManager.GetString("ID_50255_2", resourceCulture);

        public static string ID_50260_1 =>
            ResourceManager.GetString("ID_50260_1", resourceCulture);

        public static string ID_50260_2 =>
            ResourceManager.GetString("ID_50260_2", resourceCulture);

        public static string ID_50262_1 =>
            ResourceManager.GetString("ID_50262_1", resourceCulture);

        public static string ID_50262_2 =>
            ResourceManager.GetString("ID_50262_2", resourceCulture);

        public static string ID_50262_3 =>
            ResourceManager.GetString("ID_50262_3", resourceCulture);

        public static string ID_50262_4 =>
            ResourceManager.GetString("ID_50262_4", resourceCulture);

        public static string ID_50262_5 =>
            ResourceManager.GetString("ID_50262_5", resourceCulture);

        public static string ID_50262_6 =>
            ResourceManager.GetString("ID_50262_6", resourceCulture);

        public static string ID_50264_1 =>
            ResourceManager.GetString("ID_50264_1", resourceCulture);

        public static string ID_50264_2 =>
            ResourceManager.GetString("ID_50264_2", resourceCulture);

        public static string ID_50266_1 =>
            ResourceManager.GetString("ID_50266_1", resourceCulture);

        public static string ID_50266_2 =>
            ResourceManager.GetString("ID_50266_2", resourceCulture);

        public static string ID_50266_3 =>
            ResourceManager.GetString("ID_50266_3", resourceCulture);

        public static string ID_50268_1 =>
            ResourceManager.GetString("ID_50268_1", resourceCulture);

        public static string ID_50268_2 =>
            ResourceManager.GetString("ID_50268_2", resourceCulture);

        public static string ID_50268_3 =>
            ResourceManager.GetString("ID_50268_3", resourceCulture);

        public static string ID_50268_4 =>
            ResourceManager.GetString("ID_50268_4", resourceCulture);

        public static string ID_50270_1 =>
            ResourceManager.GetString("ID_50270_1", resourceCulture);

        public static string ID_50270_2 =>
            ResourceManager.GetString("ID_50270_2", resourceCulture);

        public static string ID_50271_1 =>
            ResourceManager.GetString("ID_50271_1", resourceCulture);

        public static string ID_50271_2 =>
            ResourceManager.GetString("ID_50271_2", resourceCulture);

        public static string ID_50272_1 =>
            ResourceManager.GetString("ID_50272_1", resourceCulture);

        public static string ID_50272_2 =>
            ResourceManager.GetString("ID_50272_2", resourceCulture);

        public static string ID_50274_1 =>
            ResourceManager.GetString("ID_50274_1", resourceCulture);

        public static string ID_50274_2 =>
            ResourceManager.GetString("ID_50274_2", resourceCulture);

        public static string ID_50276_1 =>
            ResourceManager.GetString("ID_50276_1", resourceCulture);

        public static string ID_50276_2 =>
            ResourceManager.GetString("ID_50276_2", resourceCulture);

        public static string ID_50278_1 =>
            ResourceManager.GetString("ID_50278_1", resourceCulture);

        public static string ID_50278_2 =>
            ResourceManager.GetString("ID_50278_2", resourceCulture);

        public static string ID_50280_1 =>
            ResourceManager.GetString("ID_50280_1", resourceCulture);

        public static string ID_50280_2 =>
            ResourceManager.GetString("ID_50280_2", resourceCulture);

        public static string ID_50282_1 =>
            ResourceManager.GetString("ID_50282_1", resourceCulture);

        public static string ID_50282_2 =>
            ResourceManager.GetString("ID_50282_2", resourceCulture);

        public static string ID_50282_3 =>
            ResourceManager.GetString("ID_50282_3", resourceCulture);

        public static string ID_50284_1 =>
            ResourceManager.GetString("ID_50284_1", resourceCulture);

        public static string ID_50284_2 =>
            ResourceManager.GetString("ID_50284_2", resourceCulture);

        public static string ID_50286_1 =>
            ResourceManager.GetString("ID_50286_1", resourceCulture);

        public static string ID_50286_2 =>
            ResourceManager.GetString("ID_50286_2", resourceCulture);

        public static string ID_50286_3 =>
            ResourceManager.GetString("ID_50286_3", resourceCulture);

        public static string ID_50286_4 =>
            ResourceManager.GetString("ID_50286_4", resourceCulture);

        public static string ID_50286_5 =>
            ResourceManager.GetString("ID_50286_5", resourceCulture);

        public static string ID_50286_6 =>
            ResourceManager.GetString("ID_50286_6", resourceCulture);

        public static string ID_50288_1 =>
            ResourceManager.GetString("ID_50288_1", resourceCulture);

        public static string ID_50290_1 =>
            ResourceManager.GetString("ID_50290_1", resourceCulture);

        public static string ID_50290_2 =>
            ResourceManager.GetString("ID_50290_2", resourceCulture);

        public static string ID_50290_3 =>
            ResourceManager.GetString("ID_50290_3", resourceCulture);

        public static string ID_50292_1 =>
            ResourceManager.GetString("ID_50292_1", resourceCulture);

        public static string ID_50292_2 =>
            ResourceManager.GetString("ID_50292_2", resourceCulture);

        public static string ID_50292_3 =>
            ResourceManager.GetString("ID_50292_3", resourceCulture);

        public static string ID_50292_4 =>
            ResourceManager.GetString("ID_50292_4", resourceCulture);

        public static string ID_50294_1 =>
            ResourceManager.GetString("ID_50294_1", resourceCulture);

        public static string ID_50294_2 =>
            ResourceManager.GetString("ID_50294_2", resourceCulture);

        public static string ID_50294_3 =>
            ResourceManager.GetString("ID_50294_3", resourceCulture);

        public static string ID_50294_4 =>
            ResourceManager.GetString("ID_50294_4", resourceCulture);

        public static string ID_50294_5 =>
            ResourceManager.GetString("ID_50294_5", resourceCulture);

        public static string ID_50294_6 =>
            ResourceManager.GetString("ID_50294_6", resourceCulture);

        public static string ID_50294_7 =>
            ResourceManager.GetString("ID_50294_7", resourceCulture);

        public static string ID_50294_8 =>
            ResourceManager.GetString("ID_50294_8", resourceCulture);

        public static string ID_50294_9 =>
            ResourceManager.GetString("ID_50294_9", resourceCulture);

        public static string ID_50295_1 =>
            ResourceManager.GetString("ID_50295_1", resourceCulture);

        public static string ID_50295_2 =>
            ResourceManager.GetString("ID_50295_2", resourceCulture);

        public static string ID_50296_1 =>
            ResourceManager.GetString("ID_50296_1", resourceCulture);

        public static string ID_50296_2 =>
            ResourceManager.GetString("ID_50296_2", resourceCulture);

        public static string ID_50296_3 =>
            ResourceManager.GetString("ID_50296_3", resourceCulture);

        public static string ID_50298_1 =>
            ResourceManager.GetString("ID_50298_1", resourceCulture);

        public static string ID_50298_2 =>
            ResourceManager.GetString("ID_50298_2", resourceCulture);

        public static string ID_50298_3 =>
            ResourceManager.GetString("ID_50298_3", resourceCulture);

        public static string ID_503_1 =>
            ResourceManager.GetString("ID_503_1", resourceCulture);

        public static string ID_50300_1 =>
            ResourceManager.GetString("ID_50300_1", resourceCulture);

        public static string ID_50300_2 =>
            ResourceManager.GetString("ID_50300_2", resourceCulture);

        public static string ID_50302_1 =>
            ResourceManager.GetString("ID_50302_1", resourceCulture);

        public static string ID_50302_2 =>
            ResourceManager.GetString("ID_50302_2", resourceCulture);

        public static string ID_50304_1 =>
            ResourceManager.GetString("ID_50304_1", resourceCulture);

        public static string ID_50304_2 =>
            ResourceManager.GetString("ID_50304_2", resourceCulture);

        public static string ID_50306_1 =>
            ResourceManager.GetString("ID_50306_1", resourceCulture);

        public static string ID_50306_2 =>
            ResourceManager.GetString("ID_50306_2", resourceCulture);

        public static string ID_50306_3 =>
            ResourceManager.GetString("ID_50306_3", resourceCulture);

        public static string ID_50306_4 =>
            ResourceManager.GetString("ID_50306_4", resourceCulture);

        public static string ID_50306_5 =>
            ResourceManager.GetString("ID_50306_5", resourceCulture);

        public static string ID_50308_1 =>
            ResourceManager.GetString("ID_50308_1", resourceCulture);

        public static string ID_50308_2 =>
            ResourceManager.GetString("ID_50308_2", resourceCulture);

        public static string ID_50310_1 =>
            ResourceManager.GetString("ID_50310_1", resourceCulture);

        public static string ID_50310_2 =>
            ResourceManager.GetString("ID_50310_2", resourceCulture);

        public static string ID_50312_1 =>
            ResourceManager.GetString("ID_50312_1", resourceCulture);

        public static string ID_50312_2 =>
            ResourceManager.GetString("ID_50312_2", resourceCulture);

        public static string ID_50314_1 =>
            ResourceManager.GetString("ID_50314_1", resourceCulture);

        public static string ID_50314_2 =>
            ResourceManager.GetString("ID_50314_2", resourceCulture);

        public static string ID_50316_1 =>
            ResourceManager.GetString("ID_50316_1", resourceCulture);

        public static string ID_50316_2 =>
            ResourceManager.GetString("ID_50316_2", resourceCulture);

        public static string ID_50318_1 =>
            ResourceManager.GetString("ID_50318_1", resourceCulture);

        public static string ID_50318_2 =>
            ResourceManager.GetString("ID_50318_2", resourceCulture);

        public static string ID_50320_1 =>
            ResourceManager.GetString("ID_50320_1", resourceCulture);

        public static string ID_50320_2 =>
            ResourceManager.GetString("ID_50320_2", resourceCulture);

        public static string ID_50321_1 =>
            ResourceManager.GetString("ID_50321_1", resourceCulture);

        public static string ID_50322_1 =>
            ResourceManager.GetString("ID_50322_1", resourceCulture);

        public static string ID_50323_1 =>
            ResourceManager.GetString("ID_50323_1", resourceCulture);

        public static string ID_50324_1 =>
            ResourceManager.GetString("ID_50324_1", resourceCulture);

        public static string ID_50325_1 =>
            ResourceManager.GetString("ID_50325_1", resourceCulture);

        public static string ID_50326_1 =>
            ResourceManager.GetString("ID_50326_1", resourceCulture);

        public static string ID_50327_1 =>
            ResourceManager.GetString("ID_50327_1", resourceCulture);

        public static string ID_50328_1 =>
            ResourceManager.GetString("ID_50328_1", resourceCulture);

        public static string ID_50330_1 =>
            ResourceManager.GetString("ID_50330_1", resourceCulture);

        public static string ID_50330_2 =>
            ResourceManager.GetString("ID_50330_2", resourceCulture);

        public static string ID_50330_3 =>
            ResourceManager.GetString("ID_50330_3", resourceCulture);

        public static string ID_50330_4 =>
            ResourceManager.GetString("ID_50330_4", resourceCulture);

        public static string ID_50332_1 =>
            ResourceManager.GetString("ID_50332_1", resourceCulture);

        public static string ID_50332_2 =>
            ResourceManager.GetString("ID_50332_2", resourceCulture);

        public static string ID_50334_1 =>
            ResourceManager.GetString("ID_50334_1", resourceCulture);

        public static string ID_50334_2 =>
            ResourceManager.GetString("ID_50334_2", resourceCulture);

        public static string ID_50334_3 =>
            ResourceManager.GetString("ID_50334_3", resourceCulture);

        public static string ID_50334_4 =>
            ResourceManager.GetString("ID_50334_4", resourceCulture);

        public static string ID_50334_5 =>
            ResourceManager.GetString("ID_50334_5", resourceCulture);

        public static string ID_50334_6 =>
            ResourceManager.GetString("ID_50334_6", resourceCulture);

        public static string ID_50334_7 =>
            ResourceManager.GetString("ID_50334_7", resourceCulture);

        public static string ID_50334_8 =>
            ResourceManager.GetString("ID_50334_8", resourceCulture);

        public static string ID_50335_1 =>
            ResourceManager.GetString("ID_50335_1", resourceCulture);

        public static string ID_50336_1 =>
            ResourceManager.GetString("ID_50336_1", resourceCulture);

        public static string ID_50336_2 =>
            ResourceManager.GetString("ID_50336_2", resourceCulture);

        public static string ID_50338_1 =>
            ResourceManager.GetString("ID_50338_1", resourceCulture);

        public static string ID_50338_2 =>
            ResourceManager.GetString("ID_50338_2", resourceCulture);

        public static string ID_50340_1 =>
            ResourceManager.GetString("ID_50340_1", resourceCulture);

        public static string ID_50340_2 =>
            ResourceManager.GetString("ID_50340_2", resourceCulture);

        public static string ID_50342_1 =>
            ResourceManager.GetString("ID_50342_1", resourceCulture);

        public static string ID_50342_2 =>
            ResourceManager.GetString("ID_50342_2", resourceCulture);

        public static string ID_50344_1 =>
            ResourceManager.GetString("ID_50344_1", resourceCulture);

        public static string ID_50344_2 =>
            ResourceManager.GetString("ID_50344_2", resourceCulture);

        public static string ID_50346_1 =>
            ResourceManager.GetString("ID_50346_1", resourceCulture);

        public static string ID_50346_2 =>
            ResourceManager.GetString("ID_50346_2", resourceCulture);

        public static string ID_50348_1 =>
            ResourceManager.GetString("ID_50348_1", resourceCulture);

        public static string ID_50348_2 =>
            ResourceManager.GetString("ID_50348_2", resourceCulture);

        public static string ID_50350_1 =>
            ResourceManager.GetString("ID_50350_1", resourceCulture);

        public static string ID_50350_2 =>
            ResourceManager.GetString("ID_50350_2", resourceCulture);

        public static string ID_50352_1 =>
            ResourceManager.GetString("ID_50352_1", resourceCulture);

        public static string ID_50352_2 =>
            ResourceManager.GetString("ID_50352_2", resourceCulture);

        public static string ID_50354_1 =>
            ResourceManager.GetString("ID_50354_1", resourceCulture);

        public static string ID_50354_2 =>
            ResourceManager.GetString("ID_50354_2", resourceCulture);

        public static string ID_50356_1 =>
            ResourceManager.GetString("ID_50356_1", resourceCulture);
    }
}
