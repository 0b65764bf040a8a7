namespace Fenmelor.Lingua {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    public partial class Resource {

        public static string ID_11302_1 {
            get {
                return ResourceManager.GetString("ID_11302_1", resourceCulture);
            }
        }

        public static string ID_11302_2 {
            get {
                return ResourceManager.GetString("ID_11302_2", resourceCulture);
            }
        }

        public static string ID_11302_3 {
            get {
                return ResourceManager.GetString("ID_11302_3", resourceCulture);
            }
        }

        public static string ID_11303_1 {
            get {
                return ResourceManager.GetString("ID_11303_1", resourceCulture);
            }
        }

        public static string ID_11303_2 {
            get {
                return ResourceManager.GetString("ID_11303_2", resourceCulture);
            }
        }

        public static string ID_11303_3 {
            get {
                return ResourceManager.GetString("ID_11303_3", resourceCulture);
            }
        }

        public static string ID_11304_1 {
            get {
                return ResourceManager.GetString("ID_11304_1", resourceCulture);
            }
        }

        public static string ID_11304_2 {
            get {
                return ResourceManager.GetString("ID_11304_2", resourceCulture);
            }
        }

        public static string ID_11304_3 {
            get {
                return ResourceManager.GetString("ID_11304_3", resourceCulture);
            }
        }

        public static string ID_11305_1 {
            get {
                return ResourceManager.GetString("ID_11305_1", resourceCulture);
            }
        }

        public static string ID_11305_2 {
            get {
                return ResourceManager.GetString("ID_11305_2", resourceCulture);
            }
        }

        public static string ID_11305_3 {
            get {
                return ResourceManager.GetString("ID_11305_3", resourceCulture);
            }
        }

        public static string ID_11306_1 {
            get {
                return ResourceManager.GetString("ID_11306_1", resourceCulture);
            }
        }

        public static string ID_11306_2 {
            get {
                return ResourceManager.GetString("ID_11306_2", resourceCulture);
            }
        }

        public static string ID_11306_3 {
            get {
                return ResourceManager.GetString("ID_11306_3", resourceCulture);
            }
        }

        public static string ID_11306_4 {
            get {
                return ResourceManager.GetString("ID_11306_4", resourceCulture);
            }
        }

        public static string ID_11306_5 {
            get {
                return ResourceManager.GetString("ID_11306_5", resourceCulture);
            }
        }

        public static string ID_11306_6 {
            get {
                return ResourceManager.GetString("ID_11306_6", resourceCulture);
            }
        }

        public static string ID_11306_7 {
            get {
                return ResourceManager.GetString("ID_11306_7", resourceCulture);
            }
        }

        public static string ID_11306_8 {
            get {
                return ResourceManager.GetString("ID_11306_8", resourceCulture);
            }
        }

        public static string ID_11306_9 {
            get {
                return ResourceManager.GetString("ID_11306_9", resourceCulture);
            }
        }

        public static string ID_11307_1 {
            get {
                return ResourceManager.GetString("ID_11307_1", resourceCulture);
            }
        }

        public static string ID_11307_2 {
            get {
                return ResourceManager.GetString("ID_11307_2", resourceCulture);
            }
        }

        public static string ID_11307_3 {
            get {
                return ResourceManager.GetString("ID_11307_3", resourceCulture);
            }
        }

        public static string ID_11308_1 {
            get {
                return ResourceManager.GetString("ID_11308_1", resourceCulture);
            }
        }

        public static string ID_11308_2 {
            get {
                return ResourceManager.GetString("ID_11308_2", resourceCulture);
            }
        }

        public static string ID_11308_3 {
            get {
                return ResourceManager.GetString("ID_11308_3", resourceCulture);
            }
        }

        public static string ID_11309_1 {
            get {
                return ResourceManager.GetString("ID_11309_1", resourceCulture);
            }
        }

        public static string ID_11309_2 {
            get {
                return ResourceManager.GetString("ID_11309_2", resourceCulture);
            }
        }

        public static string ID_11309_3 {
            get {
                return ResourceManager.GetString("ID_11309_3", resourceCulture);
            }
        }

        public static string ID_11309_4 {
            get {
                return ResourceManager.GetString("ID_11309_4", resourceCulture);
            }
        }

        public static string ID_11309_5 {
            get {
                return ResourceManager.GetString("ID_11309_5", resourceCulture);
            }
        }

        public static string ID_11310_1 {
            get {
                return ResourceManager.GetString("ID_11310_1", resourceCulture);
            }
        }

        public static string ID_11310_2 {
            get {
                return ResourceManager.GetString("ID_11310_2", resourceCulture);
            }
        }

        public static string ID_11310_3 {
            get {
                return ResourceManager.GetString("ID_11310_3", resourceCulture);
            }
        }

        public static string ID_11311_1 {
            get {
                return ResourceManager.GetString("ID_11311_1", resourceCulture);
            }
        }

        public static string ID_11311_2 {
            get {
                return ResourceManager.GetString("ID_11311_2", resourceCulture);
            }
        }

        public static string ID_11311_3 {
            get {
                return ResourceManager.GetString("ID_11311_3", resourceCulture);
            }
        }

        public static string ID_11312_1 {
            get {
                return ResourceManager.GetString("ID_11312_1", resourceCulture);
            }
        }

        public static string ID_11312_2 {
            get {
                return ResourceManager.GetString("ID_11312_2", resourceCulture);
            }
        }

        public static string ID_11312_3 {
            get {
                return ResourceManager.GetString("ID_11312_3", resourceCulture);
            }
        }

        public static string ID_11313_1 {
            get {
                return ResourceManager.GetString("ID_11313_1", resourceCulture);
            }
        }

        public static string ID_11313_2 {
            get {
                return ResourceManager.GetString("ID_11313_2", resourceCulture);
            }
        }

        public static string ID_11313_3 {
            get {
                return ResourceManager.GetString("ID_11313_3", resourceCulture);
            }
        }

        public static string ID_11314_1 {
            get {
                return ResourceManager.GetString("ID_11314_1", resourceCulture);
            }
        }

        public static string ID_11314_2 {
            get {
                return ResourceManager.GetString("ID_11314_2", resourceCulture);
            }
        }

        public static string ID_11314_3 {
            get {
                return ResourceManager.GetString("ID_11314_3", resourceCulture);
            }
        }

        public static string ID_11315_1 {
            get {
                return ResourceManager.GetString("ID_11315_1", resourceCulture);
            }
        }

        public static string ID_11315_2 {
            get {
                return ResourceManager.GetString("ID_11315_2", resourceCulture);
            }
        }

        public static string ID_11315_3 {
            get {
                return ResourceManager.GetString("ID_11315_3", resourceCulture);
            }
        }

        public static string ID_11316_1 {
            get {
                return ResourceManager.GetString("ID_11316_1", resourceCulture);
            }
        }

        public static string ID_11316_2 {
            get {
                return ResourceManager.GetString("ID_11316_2", resourceCulture);
            }
        }

        public static string ID_11316_3 {
            get {
                return ResourceManager.GetString("ID_11316_3", resourceCulture);
            }
        }

        public static string ID_11317_1 {
            get {
                return ResourceManager.GetString("ID_11317_1", resourceCulture);
            }
        }

        public static string ID_11317_2 {
            get {
                return ResourceManager.GetString("ID_11317_2", resourceCulture);
            }
        }

        public static string ID_11317_3 {
            get {
                return ResourceManager.GetString("ID_11317_3", resourceCulture);
            }
        }

        public static string ID_11318_1 {
            get {
                return ResourceManager.GetString("ID_11318_1", resourceCulture);
            }
        }

        public static string ID_11318_2 {
            get {
                return ResourceManager.GetString("ID_11318_2", resourceCulture);
            }
        }

        public static string ID_11318_3 {
            get {
                return ResourceManager.GetString("ID_11318_3", resourceCulture);
            }
        }

        public static string ID_11319_1 {
            get {
                return ResourceManager.GetString("ID_11319_1", resourceCulture);
            }
        }

        public static string ID_11319_2 {
            get {
                return ResourceManager.GetString("ID_11319_2", resourceCulture);
            }
        }

        public static string ID_11319_3 {
            get {
                return ResourceManager.GetString("ID_11319_3", resourceCulture);
            }
        }

        public static string ID_11320_1 {
            get {
                return ResourceManager.GetString("ID_11320_1", resourceCulture);
            }
        }

        public static string ID_11320_2 {
            get {
                return ResourceManager.GetString("ID_11320_2", resourceCulture);
            }
        }

        public static string ID_11320_3 {
            get {
                return ResourceManager.GetString("ID_11320_3", resourceCulture);
            }
        }

        public static string ID_11321_1 {
            get {
                return ResourceManager.GetString("ID_11321_1", resourceCulture);
            }
        }

        public static string ID_11321_2 {
            get {
                return ResourceManager.GetString("ID_11321_2", resourceCulture);
            }
        }

        public static string ID_11321_3 {
            get {
                return ResourceManager.GetString("ID_11321_3", resourceCulture);
            }
        }

        public static string ID_11322_1 {
            get {
                return ResourceManager.GetString("ID_11322_1", resourceCulture);
            }
        }

        public static string ID_11322_2 {
            get {
                return ResourceManager.GetString("ID_11322_2", resourceCulture);
            }
        }

        public static string ID_11322_3 {
            get {
                return ResourceManager.GetString("ID_11322_3", resourceCulture);
            }
        }

        public static string ID_11323_1 {
            get {
                return ResourceManager.GetString("ID_11323_1", resourceCulture);
            }
        }

        public static string ID_11323_2 {
            get {
                return ResourceManager.GetString("ID_11323_2", resourceCulture);
            }
        }

        public static string ID_11323_3 {
            get {
                return ResourceManager.GetString("ID_11323_3", resourceCulture);
            }
        }

        public static string ID_11324_1 {
            get {
                return ResourceManager.GetString("ID_11324_1", resourceCulture);
            }
        }

        public static string ID_11324_2 {
            get {
                return ResourceManager.GetString("ID_11324_2", resourceCulture);
            }
        }

        public static string ID_11324_3 {
            get {
                return ResourceManager.GetString("ID_11324_3", resourceCulture);
            }
        }

        public static string ID_11324_4 {
            get {
                return ResourceManager.GetString("ID_11324_4", resourceCulture);
            }
        }

        public static string ID_11325_1 {
            get {
                return ResourceManager.GetString("ID_11325_1", resourceCulture);
            }
        }

        public static string ID_11325_2 {
            get {
                return ResourceManager.GetString("ID_11325_2", resourceCulture);
            }
        }

        public static string ID_11325_3 {
            get {
                return ResourceManager.GetString("ID_11325_3", resourceCulture);
            }
        }

        public static string ID_11326_1 {
            get {
                return ResourceManager.GetString("ID_11326_1", resourceCulture);
            }
        }

        public static string ID_11326_2 {
            get {
                return ResourceManager.GetString("ID_11326_2", resourceCulture);
            }
        }

        public static string ID_11326_3 {
            get {
                return ResourceManager.GetString("ID_11326_3", resourceCulture);
            }
        }

        public static string ID_11327_1 {
            get {
                return ResourceManager.GetString("ID_11327_1", resourceCulture);
            }
        }

        public static string ID_11327_2 {
            get {
                return ResourceManager.GetString("ID_11327_2", resourceCulture);
            }
        }

        public static string ID_11327_3 {
            get {
                return ResourceManager.GetString("ID_11327_3", resourceCulture);
            }
        }

        public static string ID_11327_4 {
            get {
                return ResourceManager.GetString("ID_11327_4", resourceCulture);
            }
        }

        public static string ID_11328_1 {
            get {
                return ResourceManager.GetString("ID_11328_1", resourceCulture);
            }
        }

        public static string ID_11328_2 {
            get {
                return ResourceManager.GetString("ID_11328_2", resourceCulture);
            }
        }

        public static string ID_11328_3 {
            get {
                return ResourceManager.GetString("ID_11328_3", resourceCulture);
            }
        }

        public static string ID_11328_4 {
            get {
                return ResourceManager.GetString("ID_11328_4", resourceCulture);
            }
        }

        public static string ID_11329_1 {
            get {
                return ResourceManager.GetString("ID_11329_1", resourceCulture);
            }
        }

        public static string ID_11329_2 {
            get {
                return ResourceManager.GetString("ID_11329_2", resourceCulture);
            }
        }

        public static string ID_11329_3 {
            get {
                return ResourceManager.GetString("ID_11329_3", resourceCulture);
            }
        }

        public static string ID_11330_1 {
            get {
                return ResourceManager.GetString("ID_11330_1", resourceCulture);
            }
        }

        public static string ID_11330_2 {
            get {
                return ResourceManager.GetString("ID_11330_2", resourceCulture);
            }
        }

        public static string ID_11330_3 {
            get {
                return ResourceManager.GetString("ID_11330_3", resourceCulture);
            }
        }

        public static string ID_11332_1 {
            get {
                return ResourceManager.GetString("ID_11332_1", resourceCulture);
            }
        }

        public static string ID_11332_2 {
            get {
                return ResourceManager.GetString("ID_11332_2", resourceCulture);
            }
        }

        public static string ID_11332_3 {
            get {
                return ResourceManager.GetString("ID_11332_3", resourceCulture);
            }
        }

        public static string ID_11333_1 {
            get {
                return ResourceManager.GetString("ID_11333_1", resourceCulture);
            }
        }

        public static string ID_11333_2 {
            get {
                return ResourceManager.GetString("ID_11333_2", resourceCulture);
            }
        }

        public static string ID_11333_3 {
            get {
                return ResourceManager.GetString("ID_11333_3", resourceCulture);
            }
        }

        public static string ID_11334_1 {
            get {
                return ResourceManager.GetString("ID_11334_1", resourceCulture);
            }
        }

        public static string ID_11334_2 {
            get {
                return ResourceManager.GetString("ID_11334_2", resourceCulture);
            }
        }

        public static string ID_11334_3 {
            get {
                return ResourceManager.GetString("ID_11334_3", resourceCulture);
            }
        }

        public static string ID_11340_1 {
            get {
                return ResourceManager.GetString("ID_11340_1", resourceCulture);
            }
        }

        public static string ID_11340_2 {
            get {
                return ResourceManager.GetString("ID_11340_2", resourceCulture);
            }
        }

        public static string ID_11340_3 {
            get {
                return ResourceManager.GetString("ID_11340_3", resourceCulture);
            }
        }

        public static string ID_11341_1 {
            get {
                return ResourceManager.GetString("ID_11341_1", resourceCulture);
            }
        }

        public static string ID_11341_2 {
            get {
                return ResourceManager.GetString("ID_11341_2", resourceCulture);
            }
        }

        public static string ID_11341_3 {
            get {
                return ResourceManager.GetString("ID_11341_3", resourceCulture);
            }
        }

        public static string ID_11401_1 {
            get {
                return ResourceManager.GetString("ID_11401_1", resourceCulture);
            }
        }

        public static string ID_11401_2 {
            get {
                return ResourceManager.GetString("ID_11401_2", resourceCulture);
            }
        }

        public static string ID_11401_3 {
            get {
                return ResourceManager.GetString("ID_11401_3", resourceCulture);
            }
        }

        public static string ID_11401_4 {
            get {
                return ResourceManager.GetString("ID_11401_4", resourceCulture);
            }
        }

        public static string ID_11403_1 {
            get {
                return ResourceManager.GetString("ID_11403_1", resourceCulture);
            }
        }

        public static string ID_11403_2 {
            get {
                return ResourceManager.GetString("ID_11403_2", resourceCulture);
            }
        }

        public static string ID_11403_3 {
            get {
                return ResourceManager.GetString("ID_11403_3", resourceCulture);
            }
        }

        public static string ID_11404_1 {
            get {
                return ResourceManager.GetString("ID_11404_1", resourceCulture);
            }
        }

        public static string ID_11404_2 {
            get {
                return ResourceManager.GetString("ID_11404_2", resourceCulture);
            }
        }

        public static string ID_11404_3 {
            get {
                return ResourceManager.GetString("ID_11404_3", resourceCulture);
            }
        }

        public static string ID_11404_4 {
            get {
                return ResourceManager.GetString("ID_11404_4", resourceCulture);
            }
        }

        public static string ID_11404_5 {
            get {
                return ResourceManager.GetString("ID_11404_5", resourceCulture);
            }
        }

        public static string ID_11404_6 {
            get {
                return ResourceManager.GetString("ID_11404_6", resourceCulture);
            }
        }

        public static string ID_11404_7 {
            get {
                return ResourceManager.GetString("ID_11404_7", resourceCulture);
            }
        }

        public static string ID_11404_8 {
            get {
                return ResourceManager.GetString("ID_11404_8", resourceCulture);
            }
        }

        public static string ID_11404_9 {
            get {
                return ResourceManager.GetString("ID_11404_9", resourceCulture);
            }
        }

        public static string ID_11405_1 {
            get {
                return ResourceManager.GetString("ID_11405_1", resourceCulture);
            }
        }

        public static string ID_11405_2 {
            get {
                return ResourceManager.GetString("ID_11405_2", resourceCulture);
            }
        }

        public static string ID_11405_3 {
            get {
                return ResourceManager.GetString("ID_11405_3", resourceCulture);
            }
        }

        public static string ID_11406_1 {
            get {
                return ResourceManager.GetString("ID_11406_1", resourceCulture);
            }
        }

        public static string ID_11406_2 {
            get {
                return ResourceManager.GetString("ID_11406_2", resourceCulture);
            }
        }

        public static string ID_11406_3 {
            get {
                return ResourceManager.GetString("ID_11406_3", resourceCulture);
            }
        }

        public static string ID_11407_1 {
            get {
                return ResourceManager.GetString("ID_11407_1", resourceCulture);
            }
        }

        public static string ID_11407_2 {
            get {
                return ResourceManager.GetString("ID_11407_2", resourceCulture);
            }
        }

        public static string ID_11407_3 {
            get {
                return ResourceManager.GetString("ID_11407_3", resourceCulture);
            }
        }

        public static string ID_11408_1 {
            get {
                return ResourceManager.GetString("ID_11408_1", resourceCulture);
            }
        }

        public static string ID_11408_2 {
            get {
                return ResourceManager.GetString("ID_11408_2", resourceCulture);
            }
        }

        public static string ID_11408_3 {
            get {
                return ResourceManager.GetString("ID_11408_3", resourceCulture);
            }
        }

        public static string ID_11408_4 {
            get {
                return ResourceManager.GetString("ID_11408_4", resourceCulture);
            }
        }

        public static string ID_11409_1 {
            get {
                return ResourceManager.GetString("ID_11409_1", resourceCulture);
            }
        }

        public static string ID_11409_2 {
            get {
                return ResourceManager.GetString("ID_11409_2", resourceCulture);
            }
        }

        public static string ID_11409_3 {
            get {
                return ResourceManager.GetString("ID_11409_3", resourceCulture);
            }
        }

        public static string ID_11410_1 {
            get {
                return ResourceManager.GetString("ID_11410_1", resourceCulture);
            }
        }

        public static string ID_11410_2 {
            get {
                return ResourceManager.GetString("ID_11410_2", resourceCulture);
            }
        }

        public static string ID_11410_3 {
            get {
                return ResourceManager.GetString("ID_11410_3", resourceCulture);
            }
        }

        public static string ID_11411_1 {
            get {
                return ResourceManager.GetString("ID_11411_1", resourceCulture);
            }
        }

        public static string ID_11411_2 {
            get {
                return ResourceManager.GetString("ID_11411_2", resourceCulture);
            }
        }

        public static string ID_11411_3 {
            get {
                return ResourceManager.GetString("ID_11411_3", resourceCulture);
            }
        }

        public static string ID_11416_1 {
            get {
                return ResourceManager.GetString("ID_11416_1", resourceCulture);
            }
        }

        public static string ID_11416_2 {
            get {
                return ResourceManager.GetString("ID_11416_2", resourceCulture);
            }
        }

        public static string ID_11416_3 {
            get {
                return ResourceManager.GetString("ID_11416_3", resourceCulture);
            }
        }

        public static string ID_11419_1 {
            get {
                return ResourceManager.GetString("ID_11419_1", resourceCulture);
            }
        }

        public static string ID_11419_2 {
            get {
                return ResourceManager.GetString("ID_11419_2", resourceCulture);
            }
        }

        public static string ID_11419_3 {
            get {
                return ResourceManager.GetString("ID_11419_3", resourceCulture);
            }
        }

        public static string ID_11420_1 {
            get {
                return ResourceManager.GetString("ID_11420_1", resourceCulture);
            }
        }

        public static string ID_11420_2 {
            get {
                return ResourceManager.GetString("ID_11420_2", resourceCulture);
            }
        }

        public static string ID_11420_3 {
            get {
                return ResourceManager.GetString("ID_11420_3", resourceCulture);
            }
        }

        public static string ID_11421_1 {
            get {
                return ResourceManager.GetString("ID_11421_1", resourceCulture);
            }
        }

        public static string ID_11421_2 {
            get {
                return ResourceManager.GetString("ID_11421_2", resourceCulture);
            }
        }

        public static string ID_11421_3 {
            get {
                return ResourceManager.GetString("ID_11421_3", resourceCulture);
            }
        }

        public static string ID_11422_1 {
            get {
                return ResourceManager.GetString("ID_11422_1", resourceCulture);
            }
        }

        public static string ID_11422_2 {
            get {
                return ResourceManager.GetString("ID_11422_2", resourceCulture);
            }
        }

        public static string ID_11422_3 {
            get {
                return ResourceManager.GetString("ID_11422_3", resourceCulture);
            }
        }

        public static string ID_11423_1 {
            get {
                return ResourceManager.GetString("ID_11423_1", resourceCulture);
            }
        }

        public static string ID_11423_2 {
            get {
                return ResourceManager.GetString("ID_11423_2", resourceCulture);
            }
        }

        public static string ID_11423_3 {
            get {
                return ResourceManager.GetString("ID_11423_3", resourceCulture);
            }
        }

        public static string ID_11424_1 {
            get {
                return ResourceManager.GetString("ID_11424_1", resourceCulture);
            }
        }

        public static string ID_11424_2 {
            get {
                return ResourceManager.GetString("ID_11424_2", resourceCulture);
            }
        }

        public static string ID_11424_3 {
            get {
                return ResourceManager.GetString("ID_11424_3", resourceCulture);
            }
        }

        public static string ID_115_1 {
            get {
                return ResourceManager.GetString("ID_115_1", resourceCulture);
            }
        }

        public static string ID_115_2 {
            get {
                return ResourceManager.GetString("ID_115_2", resourceCulture);
            }
        }

        public static string ID_115_3 {
            get {
                return ResourceManager.GetString("ID_115_3", resourceCulture);
            }
        }

        public static string ID_11501_1 {
            get {
                return ResourceManager.GetString("ID_11501_1", resourceCulture);
            }
        }

        public static string ID_11501_2 {
            get {
                return ResourceManager.GetString("ID_11501_2", resourceCulture);
            }
        }

        public static string ID_11501_3 {
            get {
                return ResourceManager.GetString("ID_11501_3", resourceCulture);
            }
        }

        public static string ID_11502_1 {
            get {
                return ResourceManager.GetString("ID_11502_1", resourceCulture);
            }
        }

        public static string ID_11502_2 {
            get {
                return ResourceManager.GetString("ID_11502_2", resourceCulture);
            }
        }

        public static string ID_11502_3 {
            get {
                return ResourceManager.GetString("ID_11502_3", resourceCulture);
            }
        }

        public static string ID_11502_4 {
            get {
                return ResourceManager.GetString("ID_11502_4", resourceCulture);
            }
        }

        public static string ID_11502_5 {
            get {
                return ResourceManager.GetString("ID_11502_5", resourceCulture);
            }
        }

        public static string ID_11502_6 {
            get {
                return ResourceManager.GetString("ID_11502_6", resourceCulture);
            }
        }

        public static string ID_11502_7 {
            get {
                return ResourceManager.GetString("ID_11502_7", resourceCulture);
            }
        }

        public static string ID_11502_8 {
            get {
                return ResourceManager.GetString("ID_11502_8", resourceCulture);
            }
        }

        public static string ID_11502_9 {
            get {
                return ResourceManager.GetString("ID_11502_9", resourceCulture);
            }
        }

        public static string ID_11503_1 {
            get {
                return ResourceManager.GetString("ID_11503_1", resourceCulture);
            }
        }

        public static string ID_11503_2 {
            get {
                return ResourceManager.GetString("ID_11503_2", resourceCulture);
            }
        }

        public static string ID_11503_3 {
            get {
                return ResourceManager.GetString("ID_11503_3", resourceCulture);
            }
        }

        public static string ID_11503_4 {
            get {
                return ResourceManager.GetString("ID_11503_4", resourceCulture);
            }
        }

        public static string ID_11503_5 {
            get {
                return ResourceManager.GetString("ID_11503_5", resourceCulture);
            }
        }

        public static string ID_11503_6 {
            get {
                return ResourceManager.GetString("ID_11503_6", resourceCulture);
            }
        }

        public static string ID_11503_7 {
            get {
                return ResourceManager.GetString("ID_11503_7", resourceCulture);
            }
        }

        public static string ID_11503_8 {
            get {
                return ResourceManager.GetString("ID_11503_8", resourceCulture);
            }
        }

        public static string ID_11504_1 {
            get {
                return ResourceManager.GetString("ID_11504_1", resourceCulture);
            }
        }

        public static string ID_11504_2 {
            get {
                return ResourceManager.GetString("ID_11504_2", resourceCulture);
            }
        }

        public static string ID_11504_3 {
            get {
                return ResourceManager.GetString("ID_11504_3", resourceCulture);
            }
        }

        public static string ID_11505_1 {
            get {
                return ResourceManager.GetString("ID_11505_1", resourceCulture);
            }
        }

        public static string ID_11505_2 {
            get {
                return ResourceManager.GetString("ID_11505_2", resourceCulture);
            }
        }

        public static string ID_11505_3 {
            get {
                return ResourceManager.GetString("ID_11505_3", resourceCulture);
            }
        }

        public static string ID_11506_1 {
            get {
                return ResourceManager.GetString("ID_11506_1", resourceCulture);
            }
        }

        public static string ID_11506_2 {
            get {
                return ResourceManager.GetString("ID_11506_2", resourceCulture);
            }
        }

        public static string ID_11506_3 {
            get {
                return ResourceManager.GetString("ID_11506_3", resourceCulture);
            }
        }

        public static string ID_11507_1 {
            get {
                return ResourceManager.GetString("ID_11507_1", resourceCulture);
            }
        }

        public static string ID_11507_2 {
            get {
                return ResourceManager.GetString("ID_11507_2", resourceCulture);
            }
        }

        public static string ID_11507_3 {
            get {
                return ResourceManager.GetString("ID_11507_3", resourceCulture);
            }
        }

        public static string ID_11508_1 {
            get {
                return ResourceManager.GetString("ID_11508_1", resourceCulture);
            }
        }

        public static string ID_11508_2 {
            get {
                return ResourceManager.GetString("ID_11508_2", resourceCulture);
            }
        }

        public static string ID_11510_1 {
            get {
                return ResourceManager.GetString("ID_11510_1", resourceCulture);
            }
        }

        public static string ID_11510_2 {
            get {
                return ResourceManager.GetString("ID_11510_2", resourceCulture);
            }
        }

        public static string ID_11510_3 {
            get {
                return ResourceManager.GetString("ID_11510_3", resourceCulture);
            }
        }

        public static string ID_11510_4 {
            get {
                return ResourceManager.GetString("ID_11510_4", resourceCulture);
            }
        }

        public static string ID_11512_1 {
            get {
                return ResourceManager.GetString("ID_11512_1", resourceCulture);
            }
        }

        public static string ID_11512_2 {
            get {
                return ResourceManager.GetString("ID_11512_2", resourceCulture);
            }
        }

        public static string ID_11514_1 {
            get {
                return ResourceManager.GetString("ID_11514_1", resourceCulture);
            }
        }

        public static string ID_11514_2 {
            get {
                return ResourceManager.GetString("ID_11514_2", resourceCulture);
            }
        }

        public static string ID_11514_3 {
            get {
                return ResourceManager.GetString("ID_11514_3", resourceCulture);
            }
        }

        public static string ID_11516_1 {
            get {
                return ResourceManager.GetString("ID_11516_1", resourceCulture);
            }
        }

        public static string ID_11516_2 {
            get {
                return ResourceManager.GetString("ID_11516_2", resourceCulture);
            }
        }

        public static string ID_11516_3 {
            get {
                return ResourceManager.GetString("ID_11516_3", resourceCulture);
            }
        }

        public static string ID_11516_4 {
            get {
                return ResourceManager.GetString("ID_11516_4", resourceCulture);
            }
        }

        public static string ID_11518_1 {
            get {
                return ResourceManager.GetString("ID_11518_1", resourceCulture);
            }
        }

        public static string ID_11518_2 {
            get {
                return ResourceManager.GetString("ID_11518_2", resourceCulture);
            }
        }

        public static string ID_11518_3 {
            get {
                return ResourceManager.GetString("ID_11518_3", resourceCulture);
            }
        }

        public static string ID_11520_1 {
            get {
                return ResourceManager.GetString("ID_11520_1", resourceCulture);
            }
        }

        public static string ID_11520_2 {
            get {
                return ResourceManager.GetString("ID_11520_2", resourceCulture);
            }
        }

        public static string ID_11520_3 {
            get {
                return ResourceManager.GetString("ID_11520_3", resourceCulture);
            }
        }

        public static string ID_11522_1 {
            get {
                return ResourceManager.GetString("ID_11522_1", resourceCulture);
            }
        }

        public static string ID_11522_2 {
            get {
                return ResourceManager.GetString("ID_11522_2", resourceCulture);
            }
        }

        public static string ID_11523_1 {
            get {
                return ResourceManager.GetString("ID_11523_1", resourceCulture);
            }
        }

        public static string ID_11523_2 {
            get {
                return ResourceManager.GetString("ID_11523_2", resourceCulture);
            }
        }

        public static string ID_11523_3 {
            get {
                return ResourceManager.GetString("ID_11523_3", resourceCulture);
            }
        }

        public static string ID_11523_4 {
            get {
                return ResourceManager.GetString("ID_11523_4", resourceCulture);
            }
        }

        public static string ID_11524_1 {
            get {
                return ResourceManager.GetString("ID_11524_1", resourceCulture);
            }
        }

        public static string ID_11524_2 {
            get {
                return ResourceManager.GetString("ID_11524_2", resourceCulture);
            }
        }

        public static string ID_11525_1 {
            get {
                return ResourceManager.GetString("ID_11525_1", resourceCulture);
            }
        }

        public static string ID_11525_2 {
            get {
                return ResourceManager.GetString("ID_11525_2", resourceCulture);
            }
        }

        public static string ID_11525_3 {
            get {
                return ResourceManager.GetString("ID_11525_3", resourceCulture);
            }
        }

        public static string ID_11525_4 {
            get {
                return ResourceManager.GetString("ID_11525_4", resourceCulture);
            }
        }

        public static string ID_11525_5 {
            get {
                return ResourceManager.GetString("ID_11525_5", resourceCulture);
            }
        }

        public static string ID_11526_1 {
            get {
                return ResourceManager.GetString("ID_11526_1", resourceCulture);
            }
        }

        public static string ID_11528_1 {
            get {
                return ResourceManager.GetString("ID_11528_1", resourceCulture);
            }
        }

        public static string ID_11528_2 {
            get {
                return ResourceManager.GetString("ID_11528_2", resourceCulture);
            }
        }

        public static string ID_11528_3 {
            get {
                return ResourceManager.GetString("ID_11528_3", resourceCulture);
            }
        }

        public static string ID_11530_1 {
            get {
                return ResourceManager.GetString("ID_11530_1", resourceCulture);
            }
        }

        public static string ID_11530_2 {
            get {
                return ResourceManager.GetString("ID_11530_2", resourceCulture);
            }
        }

        public static string ID_11532_1 {
            get {
                return ResourceManager.GetString("ID_11532_1", resourceCulture);
            }
        }
    }
}
