using System;
using System.Data.SQLite;
using System.IO;
using System.IO.Compression;
using Xunit;

namespace IxneLia.Tests
{
    public class ExpSQLiteTests
    {
        static void Upload()
            => Programm.Sql("REPLACE INTO Stdrdwerte (feld, typ, Wert) VALUES ('Android_WSURL', '', '" + UploadWCFTests.Url + "'), "
                + "('Android_WSBenutzer', '', 'mobil'), ('Android_WSPasswort', '', 'pw123')");

        static string Sqlite(string db, string sql)
        {
            using var conn = new SQLiteConnection("Data Source=" + db + ";");
            conn.Open();
            using var cmd = new SQLiteCommand(sql, conn);
            return Convert.ToString(cmd.ExecuteScalar());
        }

        static string Empfangen(string zip, string ordner)
        {
            string ziel = ordner + "empfang/";
            ZipFile.ExtractToDirectory(UploadWCFTests.Empfang + zip, ziel);
            return ziel;
        }

        [Fact]
        public void Exp_SQLite_Adressen_schreibtKundenObjekteAnlagenUndMesswerte()
        {
            Upload();
            Programm.Sql("DELETE FROM Kdn WHERE Nr IN (9101, 9102); DELETE FROM KdnObj WHERE ObjID IN (9101, 9102); DELETE FROM Anlagen WHERE AnlID IN (9101, 9102);"
                + "DELETE FROM AnlagenMesswerte WHERE AnlID IN (9101, 9102); DELETE FROM AnlagenTypen WHERE AnlTypeID = 9101");
            Programm.Sql("INSERT INTO AnlagenTypen (AnlTypeID, AnlTypeBez, AnlFld01, MesswFld01) VALUES (9101, 'Heizung T10', 'Kessel', 'Abgas');"
                + "INSERT INTO Kdn (Nr, Name1, `Straße`, `S-Ort`, Tel4) VALUES (9101, 'Hans Müller', 'Hauptstraße 1', 'Berlin', 'hm@example.org'), (9102, 'Eva Schulz', 'Gartenweg 2', 'Köln', '');"
                + "INSERT INTO KdnObj (ObjID, KundenNr, Objekt, `ObjS-Ort`) VALUES (9101, 9101, 'Haus A', 'Berlin'), (9102, 9102, 'Laden', '');"
                + "INSERT INTO Anlagen (AnlID, ObjID, GUID, AnlTypeID, Anl01) VALUES (9101, 9101, 'anl-9101', 9101, 'Vaillant'), (9102, 9102, 'anl-9102', 9101, 'Buderus');"
                + "INSERT INTO AnlagenMesswerte (AnlID, GUID, Datum, MitarbeiterNr, Messw01) VALUES (9101, 'mw-1', '2026-03-04 10:00:00', 7, '42'), (9102, 'mw-2', '2026-01-02 00:00:00', 8, '300')");
            File.Delete(UploadWCFTests.Empfang + "adressen.zip");
            string ordner = Programm.NeuerOrdner();

            string[] res = Programm.Start(ordner, "Exp_SQLite", "Exp_SQLite_Adressen", "[Nr] IN (9101, 9102)");

            Assert.Equal("OK", res[0]);
            string db = Empfangen("adressen.zip", ordner) + "adressen.db";
            Assert.Equal("9101 Hans Müller Hauptstraße 1 Berlin hm@example.org;9102 Eva Schulz Gartenweg 2 Köln ",
                Sqlite(db, "SELECT group_concat(KdnNr || ' ' || KdnName1 || ' ' || KdnStrasse || ' ' || KdnOrt || ' ' || KdnMail, ';') FROM (SELECT * FROM Kdn ORDER BY KdnNr)"));
            Assert.Equal("9101 Haus A Berlin;9102 Laden ", Sqlite(db, "SELECT group_concat(ObjKdnNr || ' ' || Objekt || ' ' || ObjOrt, ';') FROM (SELECT * FROM KdnObj ORDER BY ObjKdnNr)"));
            Assert.Equal("anl-9101 9101 Haus A Heizung T10 Vaillant;anl-9102 9102 Laden Heizung T10 Buderus",
                Sqlite(db, "SELECT group_concat(AnlGUID || ' ' || AnlKdnNr || ' ' || AnlObjekt || ' ' || AnlTypeBez || ' ' || Anl01, ';') FROM (SELECT * FROM Anlagen ORDER BY AnlGUID)"));
            Assert.Equal("mw-1 anl-9101 2026-03-04 10:00:00 7 42;mw-2 anl-9102 2026-01-02 00:00:00 8 300",
                Sqlite(db, "SELECT group_concat(MesswGUID || ' ' || MesswAnlGUID || ' ' || MesswDatum || ' ' || MesswMitarbeiterNr || ' ' || Messw01, ';') FROM (SELECT * FROM AnlagenMesswerte ORDER BY MesswGUID)"));
            Assert.Equal("Kessel Abgas", Sqlite(db, "SELECT AnlFld01 || ' ' || MesswFld01 FROM AnlagenTypen WHERE AnlTypeBez = 'Heizung T10'"));
            Assert.Contains("User=mobil\n", File.ReadAllText(UploadWCFTests.Empfang + "adressen.zip.header"));
        }

        [Fact]
        public void Exp_SQLite_Material_schreibtArtikelBaumUndThumbnails()
        {
            Upload();
            Programm.Sql("DELETE FROM ArtikelTreeArtikel WHERE NodeID IN (9101, 9102); DELETE FROM ArtikelTree WHERE ID IN (9101, 9102); DELETE FROM Artikel WHERE IdentNr LIKE 'T10-%';"
                + "DELETE FROM Bilder WHERE ID = 9101; DELETE FROM mobAndroidEinstArtikelTreeID");
            Programm.Sql("INSERT INTO Bilder (ID, BildPfad) VALUES (9101, 'Bild2026\\\\12-10\\\\t10foto.jpg');"
                + "INSERT INTO Artikel (IdentNr, ArtikelNr, Kurztext1, Kurztext2, Langtext, VK2, KzKasse, BildID) VALUES ('T10-A1', 'R100', 'Kupferrohr', 'Stange', 'Text 1', 3.25, 1, NULL),"
                + "('T10-A2', 'V300', 'Kugelhahn', '', '', 12.6, 0, 9101), ('T10-A3', 'L400', 'Monteurstunde', '', '', 58, 0, NULL);"
                + "INSERT INTO ArtikelTree (ID, ParentID, Text) VALUES (9101, 0, 'T10 Sanitär'), (9102, 9101, 'T10 Armaturen');"
                + "INSERT INTO ArtikelTreeArtikel (NodeID, IdentNr, Sort) VALUES (9101, 'T10-A1', 1), (9102, 'T10-A2', 1)");
            string ordner = Programm.NeuerOrdner();
            string handwerk = ordner + "hw/";
            Directory.CreateDirectory(handwerk + "Bilder/Bild2026/12-10");
            File.WriteAllBytes(handwerk + "Bilder/Bild2026/12-10/t10foto_th.jpg", new byte[] { 1, 2, 3 });
            File.WriteAllText(handwerk + "hw2000.ini", File.ReadAllText(Programm.Handwerk + "hw2000.ini").Replace("MDB=", "MDB=" + handwerk));
            File.Delete(UploadWCFTests.Empfang + "material.zip");
            File.Delete(UploadWCFTests.Empfang + "thumbnails.zip");

            string[] res = Programm.StartMit(ordner, handwerk, "Exp_SQLite", "Exp_SQLite_Material", false, "[IdentNr] = 'T10-A3'", "true");

            Assert.Equal("OK", res[0]);
            string db = Empfangen("material.zip", ordner) + "material.db";
            Assert.Equal("T10-A1 R100 Kupferrohr\r\nStange Text 1 3.25 -1;T10-A2 V300 Kugelhahn  12.6 0;T10-A3 L400 Monteurstunde  58.0 0",
                Sqlite(db, "SELECT group_concat(IdentNr || ' ' || ArtikelNr || ' ' || Kurztext || ' ' || Langtext || ' ' || VK || ' ' || KzStandard, ';') FROM (SELECT * FROM artikel ORDER BY IdentNr)"));
            Assert.Equal("T10 Armaturen T10-A2;T10 Sanitär T10-A1",
                Sqlite(db, "SELECT group_concat(Text || ' ' || IdentNr, ';') FROM (SELECT t.Text, a.IdentNr FROM artikeltree t JOIN artikeltreeartikel a ON a.ArtikelTreeID = t.ID ORDER BY t.Text)"));
            Assert.Equal("1", Sqlite(db, "SELECT count(*) FROM artikeltree WHERE ParentID = (SELECT ID FROM artikeltree WHERE Text = 'T10 Sanitär')"));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Empfangen("thumbnails.zip", ordner) + "T10-A2.jpg"));
        }
    }
}
