namespace Fenmelor.Lingua {
    /// <summary>
    ///   Класс ресурса со строгой типизацией и предназначенный, в частности, для поиска локализованных строк и т. д.
    /// </summary>
    // Этот класс был автоматически создан с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    public partial class Resource {

        public static string ID_10299_8 {
            get {
                return ResourceManager.GetString("ID_10299_8", resourceCulture);
            }
        }

        public static string ID_103_1 {
            get {
                return ResourceManager.GetString("ID_103_1", resourceCulture);
            }
        }

        public static string ID_103_2 {
            get {
                return ResourceManager.GetString("ID_103_2", resourceCulture);
            }
        }

        public static string ID_1030_1 {
            get {
                return ResourceManager.GetString("ID_1030_1", resourceCulture);
            }
        }

        public static string ID_1030_2 {
            get {
                return ResourceManager.GetString("ID_1030_2", resourceCulture);
            }
        }

        public static string ID_10301_1 {
            get {
                return ResourceManager.GetString("ID_10301_1", resourceCulture);
            }
        }

        public static string ID_10301_2 {
            get {
                return ResourceManager.GetString("ID_10301_2", resourceCulture);
            }
        }

        public static string ID_10301_3 {
            get {
                return ResourceManager.GetString("ID_10301_3", resourceCulture);
            }
        }

        public static string ID_10302_1 {
            get {
                return ResourceManager.GetString("ID_10302_1", resourceCulture);
            }
        }

        public static string ID_10302_2 {
            get {
                return ResourceManager.GetString("ID_10302_2", resourceCulture);
            }
        }

        public static string ID_10302_3 {
            get {
                return ResourceManager.GetString("ID_10302_3", resourceCulture);
            }
        }

        public static string ID_10303_1 {
            get {
                return ResourceManager.GetString("ID_10303_1", resourceCulture);
            }
        }

        public static string ID_10303_2 {
            get {
                return ResourceManager.GetString("ID_10303_2", resourceCulture);
            }
        }

        public static string ID_10303_3 {
            get {
                return ResourceManager.GetString("ID_10303_3", resourceCulture);
            }
        }

        public static string ID_10304_1 {
            get {
                return ResourceManager.GetString("ID_10304_1", resourceCulture);
            }
        }

        public static string ID_10305_1 {
            get {
                return ResourceManager.GetString("ID_10305_1", resourceCulture);
            }
        }

        public static string ID_10305_2 {
            get {
                return ResourceManager.GetString("ID_10305_2", resourceCulture);
            }
        }

        public static string ID_10306_1 {
            get {
                return ResourceManager.GetString("ID_10306_1", resourceCulture);
            }
        }

        public static string ID_10306_2 {
            get {
                return ResourceManager.GetString("ID_10306_2", resourceCulture);
            }
        }

        public static string ID_10307_1 {
            get {
                return ResourceManager.GetString("ID_10307_1", resourceCulture);
            }
        }

        public static string ID_10308 {
            get {
                return ResourceManager.GetString("ID_10308", resourceCulture);
            }
        }

        public static string ID_10308_1 {
            get {
                return ResourceManager.GetString("ID_10308_1", resourceCulture);
            }
        }

        public static string ID_10308_2 {
            get {
                return ResourceManager.GetString("ID_10308_2", resourceCulture);
            }
        }

        public static string ID_10308_3 {
            get {
                return ResourceManager.GetString("ID_10308_3", resourceCulture);
            }
        }

        public static string ID_10308_4 {
            get {
                return ResourceManager.GetString("ID_10308_4", resourceCulture);
            }
        }

        public static string ID_10308_5 {
            get {
                return ResourceManager.GetString("ID_10308_5", resourceCulture);
            }
        }

        public static string ID_10309_1 {
            get {
                return ResourceManager.GetString("ID_10309_1", resourceCulture);
            }
        }

        public static string ID_1031_1 {
            get {
                return ResourceManager.GetString("ID_1031_1", resourceCulture);
            }
        }

        public static string ID_1031_2 {
            get {
                return ResourceManager.GetString("ID_1031_2", resourceCulture);
            }
        }

        public static string ID_1031_3 {
            get {
                return ResourceManager.GetString("ID_1031_3", resourceCulture);
            }
        }

        public static string ID_10310_1 {
            get {
                return ResourceManager.GetString("ID_10310_1", resourceCulture);
            }
        }

        public static string ID_10311_1 {
            get {
                return ResourceManager.GetString("ID_10311_1", resourceCulture);
            }
        }

        public static string ID_10312_1 {
            get {
                return ResourceManager.GetString("ID_10312_1", resourceCulture);
            }
        }

        public static string ID_10313_1 {
            get {
                return ResourceManager.GetString("ID_10313_1", resourceCulture);
            }
        }

        public static string ID_10314_1 {
            get {
                return ResourceManager.GetString("ID_10314_1", resourceCulture);
            }
        }

        public static string ID_10315_1 {
            get {
                return ResourceManager.GetString("ID_10315_1", resourceCulture);
            }
        }

        public static string ID_10316_1 {
            get {
                return ResourceManager.GetString("ID_10316_1", resourceCulture);
            }
        }

        public static string ID_10317_1 {
            get {
                return ResourceManager.GetString("ID_10317_1", resourceCulture);
            }
        }

        public static string ID_10318_1 {
            get {
                return ResourceManager.GetString("ID_10318_1", resourceCulture);
            }
        }

        public static string ID_10319_1 {
            get {
                return ResourceManager.GetString("ID_10319_1", resourceCulture);
            }
        }

        public static string ID_1032_1 {
            get {
                return ResourceManager.GetString("ID_1032_1", resourceCulture);
            }
        }

        public static string ID_10320_1 {
            get {
                return ResourceManager.GetString("ID_10320_1", resourceCulture);
            }
        }

        public static string ID_10321_1 {
            get {
                return ResourceManager.GetString("ID_10321_1", resourceCulture);
            }
        }

        public static string ID_10322_1 {
            get {
                return ResourceManager.GetString("ID_10322_1", resourceCulture);
            }
        }

        public static string ID_10323_1 {
            get {
                return ResourceManager.GetString("ID_10323_1", resourceCulture);
            }
        }

        public static string ID_10323_2 {
            get {
                return ResourceManager.GetString("ID_10323_2", resourceCulture);
            }
        }

        public static string ID_10324_1 {
            get {
                return ResourceManager.GetString("ID_10324_1", resourceCulture);
            }
        }

        public static string ID_10325_1 {
            get {
                return ResourceManager.GetString("ID_10325_1", resourceCulture);
            }
        }

        public static string ID_10326_1 {
            get {
                return ResourceManager.GetString("ID_10326_1", resourceCulture);
            }
        }

        public static string ID_10327_1 {
            get {
                return ResourceManager.GetString("ID_10327_1", resourceCulture);
            }
        }

        public static string ID_10328_1 {
            get {
                return ResourceManager.GetString("ID_10328_1", resourceCulture);
            }
        }

        public static string ID_10329_1 {
            get {
                return ResourceManager.GetString("ID_10329_1", resourceCulture);
            }
        }

        public static string ID_10329_2 {
            get {
                return ResourceManager.GetString("ID_10329_2", resourceCulture);
            }
        }

        public static string ID_1033_1 {
            get {
                return ResourceManager.GetString("ID_1033_1", resourceCulture);
            }
        }

        public static string ID_1033_2 {
            get {
                return ResourceManager.GetString("ID_1033_2", resourceCulture);
            }
        }

        public static string ID_10330 {
            get {
                return ResourceManager.GetString("ID_10330", resourceCulture);
            }
        }

        public static string ID_10330_1 {
            get {
                return ResourceManager.GetString("ID_10330_1", resourceCulture);
            }
        }

        public static string ID_10330_2 {
            get {
                return ResourceManager.GetString("ID_10330_2", resourceCulture);
            }
        }

        public static string ID_10331_1 {
            get {
                return ResourceManager.GetString("ID_10331_1", resourceCulture);
            }
        }

        public static string ID_10332_1 {
            get {
                return ResourceManager.GetString("ID_10332_1", resourceCulture);
            }
        }

        public static string ID_10333_1 {
            get {
                return ResourceManager.GetString("ID_10333_1", resourceCulture);
            }
        }

        public static string ID_10333_2 {
            get {
                return ResourceManager.GetString("ID_10333_2", resourceCulture);
            }
        }

        public static string ID_10333_3 {
            get {
                return ResourceManager.GetString("ID_10333_3", resourceCulture);
            }
        }

        public static string ID_10334_1 {
            get {
                return ResourceManager.GetString("ID_10334_1", resourceCulture);
            }
        }

        public static string ID_10334_2 {
            get {
                return ResourceManager.GetString("ID_10334_2", resourceCulture);
            }
        }

        public static string ID_10334_3 {
            get {
                return ResourceManager.GetString("ID_10334_3", resourceCulture);
            }
        }

        public static string ID_10335_1 {
            get {
                return ResourceManager.GetString("ID_10335_1", resourceCulture);
            }
        }

        public static string ID_10336_1 {
            get {
                return ResourceManager.GetString("ID_10336_1", resourceCulture);
            }
        }

        public static string ID_10337_1 {
            get {
                return ResourceManager.GetString("ID_10337_1", resourceCulture);
            }
        }

        public static string ID_10338_1 {
            get {
                return ResourceManager.GetString("ID_10338_1", resourceCulture);
            }
        }

        public static string ID_1034_1 {
            get {
                return ResourceManager.GetString("ID_1034_1", resourceCulture);
            }
        }

        public static string ID_1035_1 {
            get {
                return ResourceManager.GetString("ID_1035_1", resourceCulture);
            }
        }

        public static string ID_1036_1 {
            get {
                return ResourceManager.GetString("ID_1036_1", resourceCulture);
            }
        }

        public static string ID_1036_2 {
            get {
                return ResourceManager.GetString("ID_1036_2", resourceCulture);
            }
        }

        public static string ID_1036_3 {
            get {
                return ResourceManager.GetString("ID_1036_3", resourceCulture);
            }
        }

        public static string ID_1036_4 {
            get {
                return ResourceManager.GetString("ID_1036_4", resourceCulture);
            }
        }

        public static string ID_105_1 {
            get {
                return ResourceManager.GetString("ID_105_1", resourceCulture);
            }
        }

        public static string ID_105_2 {
            get {
                return ResourceManager.GetString("ID_105_2", resourceCulture);
            }
        }

        public static string ID_105_3 {
            get {
                return ResourceManager.GetString("ID_105_3", resourceCulture);
            }
        }

        public static string ID_10500_1 {
            get {
                return ResourceManager.GetString("ID_10500_1", resourceCulture);
            }
        }

        public static string ID_10501_1 {
            get {
                return ResourceManager.GetString("ID_10501_1", resourceCulture);
            }
        }

        public static string ID_10501_2 {
            get {
                return ResourceManager.GetString("ID_10501_2", resourceCulture);
            }
        }

        public static string ID_10501_3 {
            get {
                return ResourceManager.GetString("ID_10501_3", resourceCulture);
            }
        }

        public static string ID_10503_1 {
            get {
                return ResourceManager.GetString("ID_10503_1", resourceCulture);
            }
        }

        public static string ID_10503_2 {
            get {
                return ResourceManager.GetString("ID_10503_2", resourceCulture);
            }
        }

        public static string ID_10505_1 {
            get {
                return ResourceManager.GetString("ID_10505_1", resourceCulture);
            }
        }

        public static string ID_10505_2 {
            get {
                return ResourceManager.GetString("ID_10505_2", resourceCulture);
            }
        }

        public static string ID_10505_3 {
            get {
                return ResourceManager.GetString("ID_10505_3", resourceCulture);
            }
        }

        public static string ID_10505_4 {
            get {
                return ResourceManager.GetString("ID_10505_4", resourceCulture);
            }
        }

        public static string ID_10505_5 {
            get {
                return ResourceManager.GetString("ID_10505_5", resourceCulture);
            }
        }

        public static string ID_10507_1 {
            get {
                return ResourceManager.GetString("ID_10507_1", resourceCulture);
            }
        }

        public static string ID_10508_1 {
            get {
                return ResourceManager.GetString("ID_10508_1", resourceCulture);
            }
        }

        public static string ID_10509_1 {
            get {
                return ResourceManager.GetString("ID_10509_1", resourceCulture);
            }
        }

        public static string ID_10509_2 {
            get {
                return ResourceManager.GetString("ID_10509_2", resourceCulture);
            }
        }

        public static string ID_10509_3 {
            get {
                return ResourceManager.GetString("ID_10509_3", resourceCulture);
            }
        }

        public static string ID_10509_4 {
            get {
                return ResourceManager.GetString("ID_10509_4", resourceCulture);
            }
        }

        public static string ID_10509_5 {
            get {
                return ResourceManager.GetString("ID_10509_5", resourceCulture);
            }
        }

        public static string ID_10509_6 {
            get {
                return ResourceManager.GetString("ID_10509_6", resourceCulture);
            }
        }

        public static string ID_10509_7 {
            get {
                return ResourceManager.GetString("ID_10509_7", resourceCulture);
            }
        }

        public static string ID_1051_1 {
            get {
                return ResourceManager.GetString("ID_1051_1", resourceCulture);
            }
        }

        public static string ID_1051_2 {
            get {
                return ResourceManager.GetString("ID_1051_2", resourceCulture);
            }
        }

        public static string ID_10510_1 {
            get {
                return ResourceManager.GetString("ID_10510_1", resourceCulture);
            }
        }

        public static string ID_10510_2 {
            get {
                return ResourceManager.GetString("ID_10510_2", resourceCulture);
            }
        }

        public static string ID_10510_3 {
            get {
                return ResourceManager.GetString("ID_10510_3", resourceCulture);
            }
        }

        public static string ID_10510_4 {
            get {
                return ResourceManager.GetString("ID_10510_4", resourceCulture);
            }
        }

        public static string ID_10511_1 {
            get {
                return ResourceManager.GetString("ID_10511_1", resourceCulture);
            }
        }

        public static string ID_10511_2 {
            get {
                return ResourceManager.GetString("ID_10511_2", resourceCulture);
            }
        }

        public static string ID_10511_3 {
            get {
                return ResourceManager.GetString("ID_10511_3", resourceCulture);
            }
        }

        public static string ID_10512_1 {
            get {
                return ResourceManager.GetString("ID_10512_1", resourceCulture);
            }
        }

        public static string ID_10513_1 {
            get {
                return ResourceManager.GetString("ID_10513_1", resourceCulture);
            }
        }

        public static string ID_10514_1 {
            get {
                return ResourceManager.GetString("ID_10514_1", resourceCulture);
            }
        }

        public static string ID_10515_1 {
            get {
                return ResourceManager.GetString("ID_10515_1", resourceCulture);
            }
        }

        public static string ID_10516_1 {
            get {
                return ResourceManager.GetString("ID_10516_1", resourceCulture);
            }
        }

        public static string ID_10517_1 {
            get {
                return ResourceManager.GetString("ID_10517_1", resourceCulture);
            }
        }

        public static string ID_10518_1 {
            get {
                return ResourceManager.GetString("ID_10518_1", resourceCulture);
            }
        }

        public static string ID_10519_1 {
            get {
                return ResourceManager.GetString("ID_10519_1", resourceCulture);
            }
        }

        public static string ID_10519_2 {
            get {
                return ResourceManager.GetString("ID_10519_2", resourceCulture);
            }
        }

        public static string ID_1052_1 {
            get {
                return ResourceManager.GetString("ID_1052_1", resourceCulture);
            }
        }

        public static string ID_1052_2 {
            get {
                return ResourceManager.GetString("ID_1052_2", resourceCulture);
            }
        }

        public static string ID_1052_3 {
            get {
                return ResourceManager.GetString("ID_1052_3", resourceCulture);
            }
        }

        public static string ID_1052_4 {
            get {
                return ResourceManager.GetString("ID_1052_4", resourceCulture);
            }
        }

        public static string ID_10520_1 {
            get {
                return ResourceManager.GetString("ID_10520_1", resourceCulture);
            }
        }

        public static string ID_10521_1 {
            get {
                return ResourceManager.GetString("ID_10521_1", resourceCulture);
            }
        }

        public static string ID_10522_1 {
            get {
                return ResourceManager.GetString("ID_10522_1", resourceCulture);
            }
        }

        public static string ID_10522_2 {
            get {
                return ResourceManager.GetString("ID_10522_2", resourceCulture);
            }
        }

        public static string ID_10522_3 {
            get {
                return ResourceManager.GetString("ID_10522_3", resourceCulture);
            }
        }

        public static string ID_10522_4 {
            get {
                return ResourceManager.GetString("ID_10522_4", resourceCulture);
            }
        }

        public static string ID_10523_1 {
            get {
                return ResourceManager.GetString("ID_10523_1", resourceCulture);
            }
        }

        public static string ID_10523_2 {
            get {
                return ResourceManager.GetString("ID_10523_2", resourceCulture);
            }
        }

        public static string ID_10523_3 {
            get {
                return ResourceManager.GetString("ID_10523_3", resourceCulture);
            }
        }

        public static string ID_10524_1 {
            get {
                return ResourceManager.GetString("ID_10524_1", resourceCulture);
            }
        }

        public static string ID_10524_2 {
            get {
                return ResourceManager.GetString("ID_10524_2", resourceCulture);
            }
        }

        public static string ID_10525_1 {
            get {
                return ResourceManager.GetString("ID_10525_1", resourceCulture);
            }
        }

        public static string ID_10526_1 {
            get {
                return ResourceManager.GetString("ID_10526_1", resourceCulture);
            }
        }

        public static string ID_10526_2 {
            get {
                return ResourceManager.GetString("ID_10526_2", resourceCulture);
            }
        }

        public static string ID_10526_3 {
            get {
                return ResourceManager.GetString("ID_10526_3", resourceCulture);
            }
        }

        public static string ID_10526_4 {
            get {
                return ResourceManager.GetString("ID_10526_4", resourceCulture);
            }
        }

        public static string ID_10527_1 {
            get {
                return ResourceManager.GetString("ID_10527_1", resourceCulture);
            }
        }

        public static string ID_10527_2 {
            get {
                return ResourceManager.GetString("ID_10527_2", resourceCulture);
            }
        }

        public static string ID_10527_3 {
            get {
                return ResourceManager.GetString("ID_10527_3", resourceCulture);
            }
        }

        public static string ID_10527_4 {
            get {
                return ResourceManager.GetString("ID_10527_4", resourceCulture);
            }
        }

        public static string ID_10527_5 {
            get {
                return ResourceManager.GetString("ID_10527_5", resourceCulture);
            }
        }

        public static string ID_10528_1 {
            get {
                return ResourceManager.GetString("ID_10528_1", resourceCulture);
            }
        }

        public static string ID_10528_2 {
            get {
                return ResourceManager.GetString("ID_10528_2", resourceCulture);
            }
        }

        public static string ID_10528_3 {
            get {
                return ResourceManager.GetString("ID_10528_3", resourceCulture);
            }
        }

        public static string ID_1053_1 {
            get {
                return ResourceManager.GetString("ID_1053_1", resourceCulture);
            }
        }

        public static string ID_1053_2 {
            get {
                return ResourceManager.GetString("ID_1053_2", resourceCulture);
            }
        }

        public static string ID_10530_1 {
            get {
                return ResourceManager.GetString("ID_10530_1", resourceCulture);
            }
        }

        public static string ID_10530_2 {
            get {
                return ResourceManager.GetString("ID_10530_2", resourceCulture);
            }
        }

        public static string ID_10530_3 {
            get {
                return ResourceManager.GetString("ID_10530_3", resourceCulture);
            }
        }

        public static string ID_10530_4 {
            get {
                return ResourceManager.GetString("ID_10530_4", resourceCulture);
            }
        }

        public static string ID_10530_5 {
            get {
                return ResourceManager.GetString("ID_10530_5", resourceCulture);
            }
        }

        public static string ID_10535_1 {
            get {
                return ResourceManager.GetString("ID_10535_1", resourceCulture);
            }
        }

        public static string ID_10535_2 {
            get {
                return ResourceManager.GetString("ID_10535_2", resourceCulture);
            }
        }

        public static string ID_10535_3 {
            get {
                return ResourceManager.GetString("ID_10535_3", resourceCulture);
            }
        }

        public static string ID_10535_4 {
            get {
                return ResourceManager.GetString("ID_10535_4", resourceCulture);
            }
        }

        public static string ID_10535_5 {
            get {
                return ResourceManager.GetString("ID_10535_5", resourceCulture);
            }
        }

        public static string ID_10536_1 {
            get {
                return ResourceManager.GetString("ID_10536_1", resourceCulture);
            }
        }

        public static string ID_10536_2 {
            get {
                return ResourceManager.GetString("ID_10536_2", resourceCulture);
            }
        }

        public static string ID_1054_1 {
            get {
                return ResourceManager.GetString("ID_1054_1", resourceCulture);
            }
        }

        public static string ID_1054_2 {
            get {
                return ResourceManager.GetString("ID_1054_2", resourceCulture);
            }
        }

        public static string ID_10540_1 {
            get {
                return ResourceManager.GetString("ID_10540_1", resourceCulture);
            }
        }

        public static string ID_10541_1 {
            get {
                return ResourceManager.GetString("ID_10541_1", resourceCulture);
            }
        }

        public static string ID_10542_1 {
            get {
                return ResourceManager.GetString("ID_10542_1", resourceCulture);
            }
        }

        public static string ID_10542_2 {
            get {
                return ResourceManager.GetString("ID_10542_2", resourceCulture);
            }
        }

        public static string ID_10542_3 {
            get {
                return ResourceManager.GetString("ID_10542_3", resourceCulture);
            }
        }

        public static string ID_10543_1 {
            get {
                return ResourceManager.GetString("ID_10543_1", resourceCulture);
            }
        }

        public static string ID_10544_1 {
            get {
                return ResourceManager.GetString("ID_10544_1", resourceCulture);
            }
        }

        public static string ID_10546_1 {
            get {
                return ResourceManager.GetString("ID_10546_1", resourceCulture);
            }
        }

        public static string ID_10546_2 {
            get {
                return ResourceManager.GetString("ID_10546_2", resourceCulture);
            }
        }

        public static string ID_10546_3 {
            get {
                return ResourceManager.GetString("ID_10546_3", resourceCulture);
            }
        }

        public static string ID_10546_4 {
            get {
                return ResourceManager.GetString("ID_10546_4", resourceCulture);
            }
        }

        public static string ID_10546_5 {
            get {
                return ResourceManager.GetString("ID_10546_5", resourceCulture);
            }
        }

        public static string ID_10546_6 {
            get {
                return ResourceManager.GetString("ID_10546_6", resourceCulture);
            }
        }

        public static string ID_10546_7 {
            get {
                return ResourceManager.GetString("ID_10546_7", resourceCulture);
            }
        }

        public static string ID_10547_1 {
            get {
                return ResourceManager.GetString("ID_10547_1", resourceCulture);
            }
        }

        public static string ID_10547_2 {
            get {
                return ResourceManager.GetString("ID_10547_2", resourceCulture);
            }
        }

        public static string ID_10548_1 {
            get {
                return ResourceManager.GetString("ID_10548_1", resourceCulture);
            }
        }

        public static string ID_10549_1 {
            get {
                return ResourceManager.GetString("ID_10549_1", resourceCulture);
            }
        }

        public static string ID_10549_2 {
            get {
                return ResourceManager.GetString("ID_10549_2", resourceCulture);
            }
        }

        public static string ID_1055_1 {
            get {
                return ResourceManager.GetString("ID_1055_1", resourceCulture);
            }
        }

        public static string ID_1055_2 {
            get {
                return ResourceManager.GetString("ID_1055_2", resourceCulture);
            }
        }

        public static string ID_1055_3 {
            get {
                return ResourceManager.GetString("ID_1055_3", resourceCulture);
            }
        }

        public static string ID_10550_1 {
            get {
                return ResourceManager.GetString("ID_10550_1", resourceCulture);
            }
        }

        public static string ID_10550_2 {
            get {
                return ResourceManager.GetString("ID_10550_2", resourceCulture);
            }
        }

        public static string ID_10550_3 {
            get {
                return ResourceManager.GetString("ID_10550_3", resourceCulture);
            }
        }

        public static string ID_10550_4 {
            get {
                return ResourceManager.GetString("ID_10550_4", resourceCulture);
            }
        }

        public static string ID_10550_5 {
            get {
                return ResourceManager.GetString("ID_10550_5", resourceCulture);
            }
        }

        public static string ID_10550_6 {
            get {
                return ResourceManager.GetString("ID_10550_6", resourceCulture);
            }
        }

        public static string ID_10550_7 {
            get {
                return ResourceManager.GetString("ID_10550_7", resourceCulture);
            }
        }

        public static string ID_10551_1 {
            get {
                return ResourceManager.GetString("ID_10551_1", resourceCulture);
            }
        }

        public static string ID_10552_1 {
            get {
                return ResourceManager.GetString("ID_10552_1", resourceCulture);
            }
        }

        public static string ID_10552_2 {
            get {
                return ResourceManager.GetString("ID_10552_2", resourceCulture);
            }
        }

        public static string ID_10552_3 {
            get {
                return ResourceManager.GetString("ID_10552_3", resourceCulture);
            }
        }

        public static string ID_10553_1 {
            get {
                return ResourceManager.GetString("ID_10553_1", resourceCulture);
            }
        }

        public static string ID_10554_1 {
            get {
                return ResourceManager.GetString("ID_10554_1", resourceCulture);
            }
        }

        public static string ID_10555_1 {
            get {
                return ResourceManager.GetString("ID_10555_1", resourceCulture);
            }
        }

        public static string ID_10556_1 {
            get {
                return ResourceManager.GetString("ID_10556_1", resourceCulture);
            }
        }

        public static string ID_10556_2 {
            get {
                return ResourceManager.GetString("ID_10556_2", resourceCulture);
            }
        }

        public static string ID_10556_3 {
            get {
                return ResourceManager.GetString("ID_10556_3", resourceCulture);
            }
        }

        public static string ID_10557_1 {
            get {
                return ResourceManager.GetString("ID_10557_1", resourceCulture);
            }
        }

        public static string ID_10558_1 {
            get {
                return ResourceManager.GetString("ID_10558_1", resourceCulture);
            }
        }

        public static string ID_10559_1 {
            get {
                return ResourceManager.GetString("ID_10559_1", resourceCulture);
            }
        }

        public static string ID_10559_2 {
            get {
                return ResourceManager.GetString("ID_10559_2", resourceCulture);
            }
        }

        public static string ID_10559_3 {
            get {
                return ResourceManager.GetString("ID_10559_3", resourceCulture);
            }
        }

        public static string ID_10559_4 {
            get {
                return ResourceManager.GetString("ID_10559_4", resourceCulture);
            }
        }

        public static string ID_1056_1 {
            get {
                return ResourceManager.GetString("ID_1056_1", resourceCulture);
            }
        }

        public static string ID_1056_2 {
            get {
                return ResourceManager.GetString("ID_1056_2", resourceCulture);
            }
        }

        public static string ID_10560 {
            get {
                return ResourceManager.GetString("ID_10560", resourceCulture);
            }
        }

        public static string ID_10560_1 {
            get {
                return ResourceManager.GetString("ID_10560_1", resourceCulture);
            }
        }

        public static string ID_10560_2 {
            get {
                return ResourceManager.GetString("ID_10560_2", resourceCulture);
            }
        }

        public static string ID_10561_1 {
            get {
                return ResourceManager.GetString("ID_10561_1", resourceCulture);
            }
        }

        public static string ID_10562_1 {
            get {
                return ResourceManager.GetString("ID_10562_1", resourceCulture);
            }
        }

        public static string ID_10562_2 {
            get {
                return ResourceManager.GetString("ID_10562_2", resourceCulture);
            }
        }

        public static string ID_10563_1 {
            get {
                return ResourceManager.GetString("ID_10563_1", resourceCulture);
            }
        }

        public static string ID_10564_1 {
            get {
                return ResourceManager.GetString("ID_10564_1", resourceCulture);
            }
        }

        public static string ID_10565_1 {
            get {
                return ResourceManager.GetString("ID_10565_1", resourceCulture);
            }
        }

        public static string ID_10566_1 {
            get {
                return ResourceManager.GetString("ID_10566_1", resourceCulture);
            }
        }

        public static string ID_10568 {
            get {
                return ResourceManager.GetString("ID_10568", resourceCulture);
            }
        }

        public static string ID_10568_1 {
            get {
                return ResourceManager.GetString("ID_10568_1", resourceCulture);
            }
        }

        public static string ID_10568_2 {
            get {
                return ResourceManager.GetString("ID_10568_2", resourceCulture);
            }
        }

        public static string ID_1057_1 {
            get {
                return ResourceManager.GetString("ID_1057_1", resourceCulture);
            }
        }

        public static string ID_1057_2 {
            get {
                return ResourceManager.GetString("ID_1057_2", resourceCulture);
            }
        }

        public static string ID_1057_3 {
            get {
                return ResourceManager.GetString("ID_1057_3", resourceCulture);
            }
        }

        public static string ID_1057_4 {
            get {
                return ResourceManager.GetString("ID_1057_4", resourceCulture);
            }
        }

        public static string ID_1057_5 {
            get {
                return ResourceManager.GetString("ID_1057_5", resourceCulture);
            }
        }

        public static string ID_10570_1 {
            get {
                return ResourceManager.GetString("ID_10570_1", resourceCulture);
            }
        }

        public static string ID_10570_2 {
            get {
                return ResourceManager.GetString("ID_10570_2", resourceCulture);
            }
        }

        public static string ID_10570_3 {
            get {
                return ResourceManager.GetString("ID_10570_3", resourceCulture);
            }
        }

        public static string ID_1058_1 {
            get {
                return ResourceManager.GetString("ID_1058_1", resourceCulture);
            }
        }

        public static string ID_110_1 {
            get {
                return ResourceManager.GetString("ID_110_1", resourceCulture);
            }
        }

        public static string ID_110_2 {
            get {
                return ResourceManager.GetString("ID_110_2", resourceCulture);
            }
        }

        public static string ID_11001_1 {
            get {
                return ResourceManager.GetString("ID_11001_1", resourceCulture);
            }
        }

        public static string ID_11002_1 {
            get {
                return ResourceManager.GetString("ID_11002_1", resourceCulture);
            }
        }

        public static string ID_11002_2 {
            get {
                return ResourceManager.GetString("ID_11002_2", resourceCulture);
            }
        }

        public static string ID_11003_1 {
            get {
                return ResourceManager.GetString("ID_11003_1", resourceCulture);
            }
        }

        public static string ID_11005_1 {
            get {
                return ResourceManager.GetString("ID_11005_1", resourceCulture);
            }
        }

        public static string ID_11005_2 {
            get {
                return ResourceManager.GetString("ID_11005_2", resourceCulture);
            }
        }

        public static string ID_11006_1 {
            get {
                return ResourceManager.GetString("ID_11006_1", resourceCulture);
            }
        }

        public static string ID_11006_2 {
            get {
                return ResourceManager.GetString("ID_11006_2", resourceCulture);
            }
        }

        public static string ID_11007_1 {
            get {
                return ResourceManager.GetString("ID_11007_1", resourceCulture);
            }
        }

        public static string ID_11007_2 {
            get {
                return ResourceManager.GetString("ID_11007_2", resourceCulture);
            }
        }

        public static string ID_11007_3 {
            get {
                return ResourceManager.GetString("ID_11007_3", resourceCulture);
            }
        }

        public static string ID_11007_4 {
            get {
                return ResourceManager.GetString("ID_11007_4", resourceCulture);
            }
        }

        public static string ID_11008_1 {
            get {
                return ResourceManager.GetString("ID_11008_1", resourceCulture);
            }
        }

        public static string ID_11008_2 {
            get {
                return ResourceManager.GetString("ID_11008_2", resourceCulture);
            }
        }

        public static string ID_11008_3 {
            get {
                return ResourceManager.GetString("ID_11008_3", resourceCulture);
            }
        }

        public static string ID_11008_4 {
            get {
                return ResourceManager.GetString("ID_11008_4", resourceCulture);
            }
        }
    }
}
