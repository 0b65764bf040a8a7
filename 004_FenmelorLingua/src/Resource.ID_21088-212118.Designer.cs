namespace Fenmelor.Lingua {
    using System;
    
    
    public partial class Resource {
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Boundary error occurred({0})" ähnelt.
        /// </summary>
        public static string ID_21088_2 {
            get {
                return ResourceManager.GetString("ID_21088_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Grenzfehler aufgetreten ({0})" ähnelt.
        /// </summary>
        public static string ID_21088_3 {
            get {
                return ResourceManager.GetString("ID_21088_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Message recvd  [{0}]" ähnelt.
        /// </summary>
        public static string ID_21089_1 {
            get {
                return ResourceManager.GetString("ID_21089_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Message recvd  [{0}]" ähnelt.
        /// </summary>
        public static string ID_21089_2 {
            get {
                return ResourceManager.GetString("ID_21089_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Nachricht empfangen [{0}]" ähnelt.
        /// </summary>
        public static string ID_21089_3 {
            get {
                return ResourceManager.GetString("ID_21089_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Unknown Command({0},{1})" ähnelt.
        /// </summary>
        public static string ID_21090_1 {
            get {
                return ResourceManager.GetString("ID_21090_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Unknown Command({0},{1})" ähnelt.
        /// </summary>
        public static string ID_21090_2 {
            get {
                return ResourceManager.GetString("ID_21090_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Unbekannte Anweisung ({0},{1})" ähnelt.
        /// </summary>
        public static string ID_21090_3 {
            get {
                return ResourceManager.GetString("ID_21090_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Buffer overflow" ähnelt.
        /// </summary>
        public static string ID_21091_1 {
            get {
                return ResourceManager.GetString("ID_21091_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Buffer overflow" ähnelt.
        /// </summary>
        public static string ID_21091_2 {
            get {
                return ResourceManager.GetString("ID_21091_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Pufferüberlauf" ähnelt.
        /// </summary>
        public static string ID_21091_3 {
            get {
                return ResourceManager.GetString("ID_21091_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Bad events" ähnelt.
        /// </summary>
        public static string ID_21091_4 {
            get {
                return ResourceManager.GetString("ID_21091_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "File read error:{0}" ähnelt.
        /// </summary>
        public static string ID_21092_1 {
            get {
                return ResourceManager.GetString("ID_21092_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "File read error:{0}" ähnelt.
        /// </summary>
        public static string ID_21092_2 {
            get {
                return ResourceManager.GetString("ID_21092_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Projekt-Datei Lese-Fehler: {0}" ähnelt.
        /// </summary>
        public static string ID_21092_3 {
            get {
                return ResourceManager.GetString("ID_21092_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "packet size error" ähnelt.
        /// </summary>
        public static string ID_21093_1 {
            get {
                return ResourceManager.GetString("ID_21093_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "packet size error (expected:{0} recvd:{1}" ähnelt.
        /// </summary>
        public static string ID_21093_2 {
            get {
                return ResourceManager.GetString("ID_21093_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "bad size({0}" ähnelt.
        /// </summary>
        public static string ID_21093_3 {
            get {
                return ResourceManager.GetString("ID_21093_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Paket-Größe falsch" ähnelt.
        /// </summary>
        public static string ID_21093_4 {
            get {
                return ResourceManager.GetString("ID_21093_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Paket-Größe falsch {0}/{1} ({2})" ähnelt.
        /// </summary>
        public static string ID_21093_5 {
            get {
                return ResourceManager.GetString("ID_21093_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "too many pages" ähnelt.
        /// </summary>
        public static string ID_21094_1 {
            get {
                return ResourceManager.GetString("ID_21094_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "too many pages, now &gt; {0}" ähnelt.
        /// </summary>
        public static string ID_21094_2 {
            get {
                return ResourceManager.GetString("ID_21094_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Zu viele Wiederholungen {0}/{1}" ähnelt.
        /// </summary>
        public static string ID_21094_3 {
            get {
                return ResourceManager.GetString("ID_21094_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "connect error {0}" ähnelt.
        /// </summary>
        public static string ID_21095_1 {
            get {
                return ResourceManager.GetString("ID_21095_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "connect error:&lt;host&gt;-&lt;ip&gt;:&lt;port&gt;:&lt;errNo&gt;:&lt;errTxt&gt;    {0}" ähnelt.
        /// </summary>
        public static string ID_21095_2 {
            get {
                return ResourceManager.GetString("ID_21095_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Verb-Server | Fehler während connect (Nummer-Platz-Fehler): &lt;host&gt;-&lt;ip&gt;:&lt;port&gt;:&lt;errNo&gt;:&lt;errTxt&gt;{0}" ähnelt.
        /// </summary>
        public static string ID_21095_3 {
            get {
                return ResourceManager.GetString("ID_21095_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "connect error&quot;response:{0}" ähnelt.
        /// </summary>
        public static string ID_21095_4 {
            get {
                return ResourceManager.GetString("ID_21095_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Verbindungsfehler infossumgesetzt:{0}" ähnelt.
        /// </summary>
        public static string ID_21096_1 {
            get {
                return ResourceManager.GetString("ID_21096_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "incompatible server version: {0}" ähnelt.
        /// </summary>
        public static string ID_21096_2 {
            get {
                return ResourceManager.GetString("ID_21096_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Inkompatible Server-Version" ähnelt.
        /// </summary>
        public static string ID_21096_3 {
            get {
                return ResourceManager.GetString("ID_21096_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Server connect error:{0}" ähnelt.
        /// </summary>
        public static string ID_21097_1 {
            get {
                return ResourceManager.GetString("ID_21097_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Server connect error:{0}" ähnelt.
        /// </summary>
        public static string ID_21097_2 {
            get {
                return ResourceManager.GetString("ID_21097_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Server nicht erreichar {0}" ähnelt.
        /// </summary>
        public static string ID_21097_3 {
            get {
                return ResourceManager.GetString("ID_21097_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Server kann nicht creiert werden" ähnelt.
        /// </summary>
        public static string ID_21098_1 {
            get {
                return ResourceManager.GetString("ID_21098_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Error creating connection: {0}" ähnelt.
        /// </summary>
        public static string ID_21098_2 {
            get {
                return ResourceManager.GetString("ID_21098_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Anfangs-Fehler kann nicht erstellt werden  {0}" ähnelt.
        /// </summary>
        public static string ID_21098_3 {
            get {
                return ResourceManager.GetString("ID_21098_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Unknown reason general error" ähnelt.
        /// </summary>
        public static string ID_21099_1 {
            get {
                return ResourceManager.GetString("ID_21099_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Wrong Message" ähnelt.
        /// </summary>
        public static string ID_21099_2 {
            get {
                return ResourceManager.GetString("ID_21099_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Falsche Nachricht" ähnelt.
        /// </summary>
        public static string ID_21099_3 {
            get {
                return ResourceManager.GetString("ID_21099_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Re-initializing ... {0}" ähnelt.
        /// </summary>
        public static string ID_21100_1 {
            get {
                return ResourceManager.GetString("ID_21100_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Re-initializing ..." ähnelt.
        /// </summary>
        public static string ID_21100_2 {
            get {
                return ResourceManager.GetString("ID_21100_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Wieder starten ...{0}" ähnelt.
        /// </summary>
        public static string ID_21100_3 {
            get {
                return ResourceManager.GetString("ID_21100_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Unknown object:{0}" ähnelt.
        /// </summary>
        public static string ID_211001_1 {
            get {
                return ResourceManager.GetString("ID_211001_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Unknown class" ähnelt.
        /// </summary>
        public static string ID_211002_1 {
            get {
                return ResourceManager.GetString("ID_211002_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "unknown event key" ähnelt.
        /// </summary>
        public static string ID_211003_1 {
            get {
                return ResourceManager.GetString("ID_211003_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "unknown method" ähnelt.
        /// </summary>
        public static string ID_211004_1 {
            get {
                return ResourceManager.GetString("ID_211004_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "firstname expected for official" ähnelt.
        /// </summary>
        public static string ID_211005_1 {
            get {
                return ResourceManager.GetString("ID_211005_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "lastname expected for official" ähnelt.
        /// </summary>
        public static string ID_211006_1 {
            get {
                return ResourceManager.GetString("ID_211006_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "name expected for official" ähnelt.
        /// </summary>
        public static string ID_211007_1 {
            get {
                return ResourceManager.GetString("ID_211007_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "building expected for room" ähnelt.
        /// </summary>
        public static string ID_211008_1 {
            get {
                return ResourceManager.GetString("ID_211008_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "floor expected for room" ähnelt.
        /// </summary>
        public static string ID_211009_1 {
            get {
                return ResourceManager.GetString("ID_211009_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "building expected for room" ähnelt.
        /// </summary>
        public static string ID_21101_1 {
            get {
                return ResourceManager.GetString("ID_21101_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "building expected for mission &quot;{0}&quot; " ähnelt.
        /// </summary>
        public static string ID_21101_2 {
            get {
                return ResourceManager.GetString("ID_21101_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Gebäude für Auftragseintrag &quot;{0}&quot; erwartet" ähnelt.
        /// </summary>
        public static string ID_21101_3 {
            get {
                return ResourceManager.GetString("ID_21101_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "title expected for subject" ähnelt.
        /// </summary>
        public static string ID_21102_1 {
            get {
                return ResourceManager.GetString("ID_21102_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "title expected for subject &quot;{0}&quot; " ähnelt.
        /// </summary>
        public static string ID_21102_2 {
            get {
                return ResourceManager.GetString("ID_21102_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Sachgebiet für Auftragseintrag &quot;{0}&quot; erwartet" ähnelt.
        /// </summary>
        public static string ID_21102_3 {
            get {
                return ResourceManager.GetString("ID_21102_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "record for {0} not found" ähnelt.
        /// </summary>
        public static string ID_211020_1 {
            get {
                return ResourceManager.GetString("ID_211020_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "building expected for online-period subject &quot;{0}&quot; " ähnelt.
        /// </summary>
        public static string ID_21103_1 {
            get {
                return ResourceManager.GetString("ID_21103_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "building expected for online-period subject &quot;{0}&quot;" ähnelt.
        /// </summary>
        public static string ID_21103_2 {
            get {
                return ResourceManager.GetString("ID_21103_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Gebäude für Online-Nutzungs-Eintrag &quot;{0}&quot; erwartet" ähnelt.
        /// </summary>
        public static string ID_21103_3 {
            get {
                return ResourceManager.GetString("ID_21103_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "name of templates wrong" ähnelt.
        /// </summary>
        public static string ID_211030_1 {
            get {
                return ResourceManager.GetString("ID_211030_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "non-existent time grid" ähnelt.
        /// </summary>
        public static string ID_211031_1 {
            get {
                return ResourceManager.GetString("ID_211031_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "wrong name of period-mask" ähnelt.
        /// </summary>
        public static string ID_211032_1 {
            get {
                return ResourceManager.GetString("ID_211032_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "non-existing day schedule" ähnelt.
        /// </summary>
        public static string ID_211033_1 {
            get {
                return ResourceManager.GetString("ID_211033_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Period missing" ähnelt.
        /// </summary>
        public static string ID_211034_1 {
            get {
                return ResourceManager.GetString("ID_211034_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "period:[{0}], string &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_211034_2 {
            get {
                return ResourceManager.GetString("ID_211034_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "illegal subject-usage" ähnelt.
        /// </summary>
        public static string ID_211035_1 {
            get {
                return ResourceManager.GetString("ID_211035_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "wrong or non-existent breakings" ähnelt.
        /// </summary>
        public static string ID_211036_1 {
            get {
                return ResourceManager.GetString("ID_211036_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "non-existing subject" ähnelt.
        /// </summary>
        public static string ID_211037_1 {
            get {
                return ResourceManager.GetString("ID_211037_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Building missing" ähnelt.
        /// </summary>
        public static string ID_21104_1 {
            get {
                return ResourceManager.GetString("ID_21104_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Building missing&quot; in mission-online-period &quot;{0}/{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21104_2 {
            get {
                return ResourceManager.GetString("ID_21104_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Building missing in online time period &quot;{0}/{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21104_3 {
            get {
                return ResourceManager.GetString("ID_21104_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "illegal room usage" ähnelt.
        /// </summary>
        public static string ID_211040_1 {
            get {
                return ResourceManager.GetString("ID_211040_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "wrong or not existing breakings" ähnelt.
        /// </summary>
        public static string ID_211041_1 {
            get {
                return ResourceManager.GetString("ID_211041_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "room missing" ähnelt.
        /// </summary>
        public static string ID_211042_1 {
            get {
                return ResourceManager.GetString("ID_211042_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "start-time missing" ähnelt.
        /// </summary>
        public static string ID_21105_1 {
            get {
                return ResourceManager.GetString("ID_21105_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "start-time missing for period &quot;{0}/{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21105_2 {
            get {
                return ResourceManager.GetString("ID_21105_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Startzeit für online Periode </APPO></APPO>&lt;APPO_2&gt;&amp;quot;{0}/{1}&amp;quot; nicht angegeben" ähnelt.
        /// </summary>
        public static string ID_21105_3 {
            get {
                return ResourceManager.GetString("ID_21105_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "illegal subject usage" ähnelt.
        /// </summary>
        public static string ID_211050_1 {
            get {
                return ResourceManager.GetString("ID_211050_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "wrong or not existing breaking numbers" ähnelt.
        /// </summary>
        public static string ID_211051_1 {
            get {
                return ResourceManager.GetString("ID_211051_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "indivisible subject in rotation must be in one page" ähnelt.
        /// </summary>
        public static string ID_211052_1 {
            get {
                return ResourceManager.GetString("ID_211052_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "subject missing" ähnelt.
        /// </summary>
        public static string ID_211053_1 {
            get {
                return ResourceManager.GetString("ID_211053_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "wrong first_year/work_week setting" ähnelt.
        /// </summary>
        public static string ID_211054_1 {
            get {
                return ResourceManager.GetString("ID_211054_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "subject &quot;{0}&quot; in rotation must have enough remaining lettings" ähnelt.
        /// </summary>
        public static string ID_211055_1 {
            get {
                return ResourceManager.GetString("ID_211055_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "consecutive lettings of same subject on more pages or times must be merged" ähnelt.
        /// </summary>
        public static string ID_211060_1 {
            get {
                return ResourceManager.GetString("ID_211060_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "duration" ähnelt.
        /// </summary>
        public static string ID_211061_1 {
            get {
                return ResourceManager.GetString("ID_211061_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "end lesson in period &quot;{0}&quot; ist vor start time" ähnelt.
        /// </summary>
        public static string ID_211061_2 {
            get {
                return ResourceManager.GetString("ID_211061_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Fehler beim Einlesen: Dauer" ähnelt.
        /// </summary>
        public static string ID_211065_1 {
            get {
                return ResourceManager.GetString("ID_211065_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Building has time grid with non matching period mask {0} {1} instead of {2}" ähnelt.
        /// </summary>
        public static string ID_211070_1 {
            get {
                return ResourceManager.GetString("ID_211070_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Period &quot;{0}&quot; of element &quot;{1}&quot; is type &quot;{2}&quot; not &quot;{3}&quot;" ähnelt.
        /// </summary>
        public static string ID_211070_2 {
            get {
                return ResourceManager.GetString("ID_211070_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Building has timegrid with non matching day mask" ähnelt.
        /// </summary>
        public static string ID_211071_1 {
            get {
                return ResourceManager.GetString("ID_211071_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Building has wrong department &quot;{0}&quot;(not &quot;{1}&quot;)" ähnelt.
        /// </summary>
        public static string ID_211072_1 {
            get {
                return ResourceManager.GetString("ID_211072_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "There must be identical departments for all online timeperiods of all buildings" ähnelt.
        /// </summary>
        public static string ID_211072_2 {
            get {
                return ResourceManager.GetString("ID_211072_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "non existent period mask" ähnelt.
        /// </summary>
        public static string ID_211090_1 {
            get {
                return ResourceManager.GetString("ID_211090_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Anzahl der Klassenzuordnungen für Lehrender &quot;{0}&quot; ungültig: {1}" ähnelt.
        /// </summary>
        public static string ID_211091_1 {
            get {
                return ResourceManager.GetString("ID_211091_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Number of classes wrong for official &quot;{0}&quot; ({1})" ähnelt.
        /// </summary>
        public static string ID_211091_2 {
            get {
                return ResourceManager.GetString("ID_211091_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "illegal subject usage - more than one subject" ähnelt.
        /// </summary>
        public static string ID_211092_1 {
            get {
                return ResourceManager.GetString("ID_211092_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Start time missing" ähnelt.
        /// </summary>
        public static string ID_21111_1 {
            get {
                return ResourceManager.GetString("ID_21111_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Start time missing  for train_nr &quot;{0}&quot; of train &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21111_2 {
            get {
                return ResourceManager.GetString("ID_21111_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Startzeit fehlt bei Zug-Lauf &quot;{0}&quot; von Zug &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21111_3 {
            get {
                return ResourceManager.GetString("ID_21111_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "End time missing" ähnelt.
        /// </summary>
        public static string ID_21112_1 {
            get {
                return ResourceManager.GetString("ID_21112_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "End time missing for train_nr &quot;{0}&quot; of train &quot;{1}&quot; -&gt;reset toALWW" ähnelt.
        /// </summary>
        public static string ID_21112_2 {
            get {
                return ResourceManager.GetString("ID_21112_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Fehlende Endzeit &quot;{0}&quot; Zugnummer &quot;{1}&quot; Tag ALWW gesetzt" ähnelt.
        /// </summary>
        public static string ID_21112_3 {
            get {
                return ResourceManager.GetString("ID_21112_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Train number missing" ähnelt.
        /// </summary>
        public static string ID_21113_1 {
            get {
                return ResourceManager.GetString("ID_21113_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Number missing for train_nr &quot;{0}&quot; of train &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21113_2 {
            get {
                return ResourceManager.GetString("ID_21113_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Zugnummer fehlt bei Zug-Lauf &quot;{0}&quot; von Zug &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21113_3 {
            get {
                return ResourceManager.GetString("ID_21113_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Illegal use of subject" ähnelt.
        /// </summary>
        public static string ID_21114_1 {
            get {
                return ResourceManager.GetString("ID_21114_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Illegal use of subject &quot;{0}&quot; in train number &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21114_2 {
            get {
                return ResourceManager.GetString("ID_21114_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Fehler: Fach &quot;{0}&quot; wird mehrfach in Zugnummer &quot;{1}&quot; verwendet" ähnelt.
        /// </summary>
        public static string ID_21114_3 {
            get {
                return ResourceManager.GetString("ID_21114_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Illegal use of subject" ähnelt.
        /// </summary>
        public static string ID_21115_1 {
            get {
                return ResourceManager.GetString("ID_21115_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Illegal use of subject &quot;{0}&quot; in train &quot;{1}&quot; " ähnelt.
        /// </summary>
        public static string ID_21115_2 {
            get {
                return ResourceManager.GetString("ID_21115_2", resourceCulture);
            }
        }
        
        public static string ID_21115_3 {
            get {
                return ResourceManager.GetString("ID_21115_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Illegal train direction" ähnelt.
        /// </summary>
        public static string ID_21116_1 {
            get {
                return ResourceManager.GetString("ID_21116_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Illegal train direction  for train_nr &quot;{0}&quot; of train &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21116_2 {
            get {
                return ResourceManager.GetString("ID_21116_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Fehler: Zug-Nummer &quot;{0}/{1}&quot; hat ungültige Fahrtrichtung" ähnelt.
        /// </summary>
        public static string ID_21116_3 {
            get {
                return ResourceManager.GetString("ID_21116_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Day missing" ähnelt.
        /// </summary>
        public static string ID_21117_1 {
            get {
                return ResourceManager.GetString("ID_21117_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Day missing for train_nr &quot;{0}&quot; of train &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21117_2 {
            get {
                return ResourceManager.GetString("ID_21117_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Tag fehlt bei Zug-Lauf &quot;{0}&quot; von Zug &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21117_3 {
            get {
                return ResourceManager.GetString("ID_21117_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Break range missing for train &quot;{0}&quot;" ähnelt.
        /// </summary>
        public static string ID_21118_1 {
            get {
                return ResourceManager.GetString("ID_21118_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Break range missing for train_nr &quot;{0}&quot; of train &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21118_2 {
            get {
                return ResourceManager.GetString("ID_21118_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Pausenzeit fehlt bei Zug-Lauf &quot;{0}&quot; von Zug &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21118_3 {
            get {
                return ResourceManager.GetString("ID_21118_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "illegal use of issue" ähnelt.
        /// </summary>
        public static string ID_21119_1 {
            get {
                return ResourceManager.GetString("ID_21119_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "illegal use of issue for train_nr &quot;{0}&quot; of train &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21119_2 {
            get {
                return ResourceManager.GetString("ID_21119_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Ungültige Verwendung des Auftrags bei Zug-Lauf &quot;{0}&quot; von Zug &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21119_3 {
            get {
                return ResourceManager.GetString("ID_21119_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "illegal use of room" ähnelt.
        /// </summary>
        public static string ID_21120_1 {
            get {
                return ResourceManager.GetString("ID_21120_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "illegal use of roomt for train_nr &quot;{0}&quot; of train &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_21120_2 {
            get {
                return ResourceManager.GetString("ID_21120_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Ungültige Verwendung des Raums &quot;{0}&quot; bei Zug-Lauf &quot;{1}&quot; von Zug &quot;{2}&quot;" ähnelt.
        /// </summary>
        public static string ID_21120_3 {
            get {
                return ResourceManager.GetString("ID_21120_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing title for subject" ähnelt.
        /// </summary>
        public static string ID_21129_1 {
            get {
                return ResourceManager.GetString("ID_21129_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing title for subject in training &quot;{0}&quot;" ähnelt.
        /// </summary>
        public static string ID_21129_2 {
            get {
                return ResourceManager.GetString("ID_21129_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Indivisible subject in digit &quot;{0}&quot; must be in first train_element" ähnelt.
        /// </summary>
        public static string ID_21129_3 {
            get {
                return ResourceManager.GetString("ID_21129_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "wrong or not existing breakings" ähnelt.
        /// </summary>
        public static string ID_21129_4 {
            get {
                return ResourceManager.GetString("ID_21129_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Illegal use of subject in train" ähnelt.
        /// </summary>
        public static string ID_21129_5 {
            get {
                return ResourceManager.GetString("ID_21129_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing stop-code for stoptime" ähnelt.
        /// </summary>
        public static string ID_21130_1 {
            get {
                return ResourceManager.GetString("ID_21130_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing address for mission" ähnelt.
        /// </summary>
        public static string ID_21131_1 {
            get {
                return ResourceManager.GetString("ID_21131_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing tag-subscription mode" ähnelt.
        /// </summary>
        public static string ID_21131_2 {
            get {
                return ResourceManager.GetString("ID_21131_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing day of subscription" ähnelt.
        /// </summary>
        public static string ID_21131_3 {
            get {
                return ResourceManager.GetString("ID_21131_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing useable semester(s) of subscription" ähnelt.
        /// </summary>
        public static string ID_21131_4 {
            get {
                return ResourceManager.GetString("ID_21131_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing number of useable times of subscription" ähnelt.
        /// </summary>
        public static string ID_21131_5 {
            get {
                return ResourceManager.GetString("ID_21131_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing rescind-code for the online-timeperiod* </APPO></APPO>&gt;&lt;ADDR&gt; of mission" ähnelt.
        /// </summary>
        public static string ID_21131_6 {
            get {
                return ResourceManager.GetString("ID_21131_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "element, currently editing, has been changed from other users" ähnelt.
        /// </summary>
        public static string ID_21132_1 {
            get {
                return ResourceManager.GetString("ID_21132_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Element kann nicht gelöscht werden - hat abhängigkeiten" ähnelt.
        /// </summary>
        public static string ID_21132_2 {
            get {
                return ResourceManager.GetString("ID_21132_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Element kann nicht gelöscht werden" ähnelt.
        /// </summary>
        public static string ID_21132_3 {
            get {
                return ResourceManager.GetString("ID_21132_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "element &quot;{0}&quot; has lessonrelations" ähnelt.
        /// </summary>
        public static string ID_21132_4 {
            get {
                return ResourceManager.GetString("ID_21132_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing number of beginning week for subscription" ähnelt.
        /// </summary>
        public static string ID_21133_1 {
            get {
                return ResourceManager.GetString("ID_21133_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing number of ending week for subscription" ähnelt.
        /// </summary>
        public static string ID_21133_2 {
            get {
                return ResourceManager.GetString("ID_21133_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing timeperiod-subscription-mode for subcription" ähnelt.
        /// </summary>
        public static string ID_21133_3 {
            get {
                return ResourceManager.GetString("ID_21133_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Invalid stop_time for starting_time in addressbook-entry* </APPO></APPO>&lt;APPO_2&gt;&quot;{0}&quot; ({1}/{2})" ähnelt.
        /// </summary>
        public static string ID_21133_4 {
            get {
                return ResourceManager.GetString("ID_21133_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "to many subscription-weeks in addressbook-entry &quot;{0}&quot; ({1}/{2})" ähnelt.
        /// </summary>
        public static string ID_21133_5 {
            get {
                return ResourceManager.GetString("ID_21133_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing plz" ähnelt.
        /// </summary>
        public static string ID_21134_1 {
            get {
                return ResourceManager.GetString("ID_21134_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing code-type (-&gt; resources= buildings, rooms, subjects, teachers)" ähnelt.
        /// </summary>
        public static string ID_21135_1 {
            get {
                return ResourceManager.GetString("ID_21135_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing value in lesson" ähnelt.
        /// </summary>
        public static string ID_21136_1 {
            get {
                return ResourceManager.GetString("ID_21136_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing external name" ähnelt.
        /// </summary>
        public static string ID_21137_1 {
            get {
                return ResourceManager.GetString("ID_21137_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing external source key" ähnelt.
        /// </summary>
        public static string ID_21137_2 {
            get {
                return ResourceManager.GetString("ID_21137_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Missing empfehlung" ähnelt.
        /// </summary>
        public static string ID_21138_1 {
            get {
                return ResourceManager.GetString("ID_21138_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Unknown CalcMethod" ähnelt.
        /// </summary>
        public static string ID_21180_1 {
            get {
                return ResourceManager.GetString("ID_21180_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: {0}" ähnelt.
        /// </summary>
        public static string ID_212000_1 {
            get {
                return ResourceManager.GetString("ID_212000_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: {0} [{1}]" ähnelt.
        /// </summary>
        public static string ID_212000_2 {
            get {
                return ResourceManager.GetString("ID_212000_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "xml-reader not instantiated: {0}" ähnelt.
        /// </summary>
        public static string ID_212001_1 {
            get {
                return ResourceManager.GetString("ID_212001_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "element &quot;{0}&quot; not found" ähnelt.
        /// </summary>
        public static string ID_212002_1 {
            get {
                return ResourceManager.GetString("ID_212002_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "element &quot;{0}&quot; has more children than expected" ähnelt.
        /// </summary>
        public static string ID_212003_1 {
            get {
                return ResourceManager.GetString("ID_212003_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "element &quot;{0}&quot; has to many children of type &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_212003_2 {
            get {
                return ResourceManager.GetString("ID_212003_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "element &quot;{0}&quot; has unexptedted content &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_212004_1 {
            get {
                return ResourceManager.GetString("ID_212004_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: time grid &quot;{0}&quot; does not exist" ähnelt.
        /// </summary>
        public static string ID_212006_1 {
            get {
                return ResourceManager.GetString("ID_212006_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: file &quot;{0}&quot; does not exist" ähnelt.
        /// </summary>
        public static string ID_212007_1 {
            get {
                return ResourceManager.GetString("ID_212007_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: file &quot;{0}&quot; does not exist in timegrid &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_212008_1 {
            get {
                return ResourceManager.GetString("ID_212008_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "index overflow" ähnelt.
        /// </summary>
        public static string ID_212009_1 {
            get {
                return ResourceManager.GetString("ID_212009_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: project place &quot;{0}&quot; does not exist" ähnelt.
        /// </summary>
        public static string ID_212010_1 {
            get {
                return ResourceManager.GetString("ID_212010_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "element &quot;{0}&quot; has unexptedted attribute &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_212011_1 {
            get {
                return ResourceManager.GetString("ID_212011_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "&quot;element [{0}] has empty or missing attribute [{1}]&quot;" ähnelt.
        /// </summary>
        public static string ID_212012_1 {
            get {
                return ResourceManager.GetString("ID_212012_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "&quot;element [{0}] has empty or missing attribute [{1}/{2}]&quot;" ähnelt.
        /// </summary>
        public static string ID_212012_2 {
            get {
                return ResourceManager.GetString("ID_212012_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "&quot;element [{0}] has empty or missing attribute [{1}/{2}/{3}]&quot;" ähnelt.
        /// </summary>
        public static string ID_212012_3 {
            get {
                return ResourceManager.GetString("ID_212012_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "element &quot;{0}&quot; has empty or missing unexptedted content" ähnelt.
        /// </summary>
        public static string ID_212013_1 {
            get {
                return ResourceManager.GetString("ID_212013_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: period mask &quot;{0}&quot; does not exist" ähnelt.
        /// </summary>
        public static string ID_212014_1 {
            get {
                return ResourceManager.GetString("ID_212014_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "useridanzahl = {0} " ähnelt.
        /// </summary>
        public static string ID_212015_1 {
            get {
                return ResourceManager.GetString("ID_212015_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: {0}" ähnelt.
        /// </summary>
        public static string ID_212016_1 {
            get {
                return ResourceManager.GetString("ID_212016_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: {0} cause={1}/{2}" ähnelt.
        /// </summary>
        public static string ID_212016_2 {
            get {
                return ResourceManager.GetString("ID_212016_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "to many elements in list" ähnelt.
        /// </summary>
        public static string ID_212017_1 {
            get {
                return ResourceManager.GetString("ID_212017_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "element is in list" ähnelt.
        /// </summary>
        public static string ID_212018_1 {
            get {
                return ResourceManager.GetString("ID_212018_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: {0}(cause {1})" ähnelt.
        /// </summary>
        public static string ID_212019_1 {
            get {
                return ResourceManager.GetString("ID_212019_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: Building &quot;{0}&quot; does not exist" ähnelt.
        /// </summary>
        public static string ID_212020_1 {
            get {
                return ResourceManager.GetString("ID_212020_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: Building &quot;{0}&quot; not found in times.xml " ähnelt.
        /// </summary>
        public static string ID_212021_1 {
            get {
                return ResourceManager.GetString("ID_212021_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: Items &quot;{0}&quot; of type &quot;{1}&quot; not found in times.xml " ähnelt.
        /// </summary>
        public static string ID_212022_1 {
            get {
                return ResourceManager.GetString("ID_212022_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: {0} does not exist" ähnelt.
        /// </summary>
        public static string ID_212022_2 {
            get {
                return ResourceManager.GetString("ID_212022_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: Building &quot;{0}&quot; not in %PROJECT%/data/building directory" ähnelt.
        /// </summary>
        public static string ID_212023_1 {
            get {
                return ResourceManager.GetString("ID_212023_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: loc:  Building &quot;{0}&quot; not known in timegrid" ähnelt.
        /// </summary>
        public static string ID_212024_1 {
            get {
                return ResourceManager.GetString("ID_212024_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: onlinefile &quot;{0}&quot; not known in timegrid for building &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_212025_1 {
            get {
                return ResourceManager.GetString("ID_212025_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "too many elements in list" ähnelt.
        /// </summary>
        public static string ID_212026_1 {
            get {
                return ResourceManager.GetString("ID_212026_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "packet too big: too many elements in list" ähnelt.
        /// </summary>
        public static string ID_212027_1 {
            get {
                return ResourceManager.GetString("ID_212027_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "index out of range" ähnelt.
        /// </summary>
        public static string ID_212028_1 {
            get {
                return ResourceManager.GetString("ID_212028_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: onlineperiod to idx {0}-&quot;{1}/{2}&quot;" ähnelt.
        /// </summary>
        public static string ID_212029_1 {
            get {
                return ResourceManager.GetString("ID_212029_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "too many pages in project for maximun page_number" ähnelt.
        /// </summary>
        public static string ID_212030_1 {
            get {
                return ResourceManager.GetString("ID_212030_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: element &quot;{0}&quot; not found in {1} {2}" ähnelt.
        /// </summary>
        public static string ID_212031_1 {
            get {
                return ResourceManager.GetString("ID_212031_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "&quot;file not found: {0}(cause by other object &quot;{1}&quot;)" ähnelt.
        /// </summary>
        public static string ID_212032_1 {
            get {
                return ResourceManager.GetString("ID_212032_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "section &quot;{0}.data&quot; is set to active" ähnelt.
        /// </summary>
        public static string ID_212033_1 {
            get {
                return ResourceManager.GetString("ID_212033_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "section header/data/end have nor consecutive [{0},{1},{2}] lines" ähnelt.
        /// </summary>
        public static string ID_212034_1 {
            get {
                return ResourceManager.GetString("ID_212034_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "section &quot;{0}&quot; out of order -&gt; addition ignored" ähnelt.
        /// </summary>
        public static string ID_212035_1 {
            get {
                return ResourceManager.GetString("ID_212035_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "unknown comentary made" ähnelt.
        /// </summary>
        public static string ID_212036_1 {
            get {
                return ResourceManager.GetString("ID_212036_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "element &quot;{0}&quot; has more arguments then expected" ähnelt.
        /// </summary>
        public static string ID_212037_1 {
            get {
                return ResourceManager.GetString("ID_212037_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "element &quot;{0}&quot; has more than the expected nubmer of arguments" ähnelt.
        /// </summary>
        public static string ID_212038_1 {
            get {
                return ResourceManager.GetString("ID_212038_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "element &quot;{0}&quot; has less than the expected nubmer of arguments" ähnelt.
        /// </summary>
        public static string ID_212039_1 {
            get {
                return ResourceManager.GetString("ID_212039_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file &quot;{0}&quot; for {1} {2}.{3} not found" ähnelt.
        /// </summary>
        public static string ID_212040_1 {
            get {
                return ResourceManager.GetString("ID_212040_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Could not read: {0} for {1} {2}.{3} " ähnelt.
        /// </summary>
        public static string ID_212041_1 {
            get {
                return ResourceManager.GetString("ID_212041_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Duplicate entry in module {0} {1}:{2}/{3} -&gt; used first!" ähnelt.
        /// </summary>
        public static string ID_212042_1 {
            get {
                return ResourceManager.GetString("ID_212042_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: element &quot;{0}&quot; not found in {1} {2}" ähnelt.
        /// </summary>
        public static string ID_212049_1 {
            get {
                return ResourceManager.GetString("ID_212049_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "onlineperiod &quot;{0}&quot; found in multiple buildings" ähnelt.
        /// </summary>
        public static string ID_212050_1 {
            get {
                return ResourceManager.GetString("ID_212050_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Status der Uhren muß beginnen als &quot;stop&quot;" ähnelt.
        /// </summary>
        public static string ID_212051_1 {
            get {
                return ResourceManager.GetString("ID_212051_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Status der Uhren muß beginnen als &quot;{0}&quot; statt &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_212051_2 {
            get {
                return ResourceManager.GetString("ID_212051_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: file &quot;{0}&quot; has invalid content" ähnelt.
        /// </summary>
        public static string ID_212052_1 {
            get {
                return ResourceManager.GetString("ID_212052_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Error in file {0} at line {1}: {2}" ähnelt.
        /// </summary>
        public static string ID_212053_1 {
            get {
                return ResourceManager.GetString("ID_212053_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Item &quot;{0}&quot; not found in {1}&apos;s element &quot;{2}&quot;" ähnelt.
        /// </summary>
        public static string ID_212054_1 {
            get {
                return ResourceManager.GetString("ID_212054_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Element &quot;{0}&quot; is not a duplicate key" ähnelt.
        /// </summary>
        public static string ID_212055_1 {
            get {
                return ResourceManager.GetString("ID_212055_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Element &quot;{0}&quot; is no hashtable" ähnelt.
        /// </summary>
        public static string ID_212056_1 {
            get {
                return ResourceManager.GetString("ID_212056_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Element &quot;{0}&quot; is no hashtable:Content {1}" ähnelt.
        /// </summary>
        public static string ID_212057_1 {
            get {
                return ResourceManager.GetString("ID_212057_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Element &quot;{0}&quot; not found in {1} {2}" ähnelt.
        /// </summary>
        public static string ID_212058_1 {
            get {
                return ResourceManager.GetString("ID_212058_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Item &quot;{0}&quot; not found" ähnelt.
        /// </summary>
        public static string ID_212059_1 {
            get {
                return ResourceManager.GetString("ID_212059_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Parser Fehler in Zeile {0}, &quot;{1}&quot; vermutlicher Grund:{2}" ähnelt.
        /// </summary>
        public static string ID_212060_1 {
            get {
                return ResourceManager.GetString("ID_212060_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Zweistufige Übergabe &quot;{0}&quot; (&quot;{1}[temp]&quot;-&gt;&quot;{2}&quot;) Fehler: {3}" ähnelt.
        /// </summary>
        public static string ID_212061_1 {
            get {
                return ResourceManager.GetString("ID_212061_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "&quot;{0}&quot; konnte nicht in Verbund-Manager &quot;{1}&quot; [{2}]angelegt werden" ähnelt.
        /// </summary>
        public static string ID_212062_1 {
            get {
                return ResourceManager.GetString("ID_212062_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Timeperiod &quot;{0}&quot; hat ungültigen Wert für Attribut [{1}]" ähnelt.
        /// </summary>
        public static string ID_212063_1 {
            get {
                return ResourceManager.GetString("ID_212063_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Timeperiod &quot;{0}&quot;: Anzahl der unterstützten Wochen muss vorhanden sein" ähnelt.
        /// </summary>
        public static string ID_212064_1 {
            get {
                return ResourceManager.GetString("ID_212064_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Die Konstruktion &quot;Blank&quot; ist nicht mehr unterstützt - bitte &quot;Blind&quot; verwenden" ähnelt.
        /// </summary>
        public static string ID_212065_1 {
            get {
                return ResourceManager.GetString("ID_212065_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Element &quot;{0}&quot; fehlt in {1} {2}" ähnelt.
        /// </summary>
        public static string ID_212066_1 {
            get {
                return ResourceManager.GetString("ID_212066_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Zeile {0} ignoriert, da undefinierter Zustand erreicht: &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_212067_1 {
            get {
                return ResourceManager.GetString("ID_212067_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Expliziter Jahrgang: Ungültige Anzahl explizit angegebener Jahrgänge" ähnelt.
        /// </summary>
        public static string ID_212070_1 {
            get {
                return ResourceManager.GetString("ID_212070_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Raum &quot;{0}&quot; eine unzulässige Bedeutung angegeben: &quot;{1}&quot;" ähnelt.
        /// </summary>
        public static string ID_212071_1 {
            get {
                return ResourceManager.GetString("ID_212071_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Datei &quot;{0}&quot; existiert nicht" ähnelt.
        /// </summary>
        public static string ID_212080_1 {
            get {
                return ResourceManager.GetString("ID_212080_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Element &quot;{0}&quot; kann nicht als Übergabe aufgelöst werden: {1}" ähnelt.
        /// </summary>
        public static string ID_212090_1 {
            get {
                return ResourceManager.GetString("ID_212090_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Fehler aufgetreten: {0}" ähnelt.
        /// </summary>
        public static string ID_212091_1 {
            get {
                return ResourceManager.GetString("ID_212091_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Datei &quot;{0}&quot; für {1} {2}.{3} kann nicht gefunden werden" ähnelt.
        /// </summary>
        public static string ID_212100_1 {
            get {
                return ResourceManager.GetString("ID_212100_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Datei kann nicht geöffnet werden: {0} für {1} {2}.{3} " ähnelt.
        /// </summary>
        public static string ID_212101_1 {
            get {
                return ResourceManager.GetString("ID_212101_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Parse Fehler: Zeitraster &quot;{0}&quot; ist bereits vorhanden (Zeile{1} aus Datei &quot;{2}&quot; verwendet" ähnelt.
        /// </summary>
        public static string ID_212102_1 {
            get {
                return ResourceManager.GetString("ID_212102_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "vermutete Ursache:" ähnelt.
        /// </summary>
        public static string ID_212103_1 {
            get {
                return ResourceManager.GetString("ID_212103_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Gebäude &quot;{0}&quot; konnte nicht angelegt werden - bereits vorhanden" ähnelt.
        /// </summary>
        public static string ID_212104_1 {
            get {
                return ResourceManager.GetString("ID_212104_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Online-Datei &quot;{0}&quot; bereits vorhanden" ähnelt.
        /// </summary>
        public static string ID_212105_1 {
            get {
                return ResourceManager.GetString("ID_212105_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Element nicht gefunden: {0}" ähnelt.
        /// </summary>
        public static string ID_212106_1 {
            get {
                return ResourceManager.GetString("ID_212106_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "unerwartete Ursache" ähnelt.
        /// </summary>
        public static string ID_212107_1 {
            get {
                return ResourceManager.GetString("ID_212107_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: Gebäude &quot;{0}&quot; nicht aus %PROJEKT%/data/building Verzeichnis einlesbar" ähnelt.
        /// </summary>
        public static string ID_212108_1 {
            get {
                return ResourceManager.GetString("ID_212108_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: Gebäude &quot;{0}&quot; unbekannt in timegrid" ähnelt.
        /// </summary>
        public static string ID_212109_1 {
            get {
                return ResourceManager.GetString("ID_212109_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: Online-File &quot;{0}&quot; nicht bekannt für Gebäude &quot;{1}&quot; in timegrid" ähnelt.
        /// </summary>
        public static string ID_212110_1 {
            get {
                return ResourceManager.GetString("ID_212110_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "zu viele Elemente in Liste" ähnelt.
        /// </summary>
        public static string ID_212111_1 {
            get {
                return ResourceManager.GetString("ID_212111_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "file not found: Online-Zeiteintrag &quot;{0}/{1}&quot; nicht bekannt - Kennziffer &quot;{2}&quot;" ähnelt.
        /// </summary>
        public static string ID_212112_1 {
            get {
                return ResourceManager.GetString("ID_212112_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Zu viele aktive Seiten im Projekt gefunden" ähnelt.
        /// </summary>
        public static string ID_212113_1 {
            get {
                return ResourceManager.GetString("ID_212113_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Projektdatei &quot;{0}&quot; nicht den Anforderungen entsprechend" ähnelt.
        /// </summary>
        public static string ID_212114_1 {
            get {
                return ResourceManager.GetString("ID_212114_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Verbund &quot;{0}&quot; fehlt in {1} {2}" ähnelt.
        /// </summary>
        public static string ID_212115_1 {
            get {
                return ResourceManager.GetString("ID_212115_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Stundentafelgruppe &quot;{0}&quot; für Gebäude &quot;{1}&quot; hat Wochen-Bezeichnung &quot;{2}&quot;" ähnelt.
        /// </summary>
        public static string ID_212116_1 {
            get {
                return ResourceManager.GetString("ID_212116_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Zeitasymmetrie: Restriktion von &quot;{0}&quot; ist aufhebend" ähnelt.
        /// </summary>
        public static string ID_212117_1 {
            get {
                return ResourceManager.GetString("ID_212117_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.String, die "Zeitasymmetrie: Extent für Ressource &quot;{0}&quot; ist begrenzend" ähnelt.
        /// </summary>
        public static string ID_212118_1 {
            get {
                return ResourceManager.GetString("ID_212118_1", resourceCulture);
            }
        }
    }
}
