namespace kelimeoyunu
{
    public static class Gecici_Kelimeler
    {
        // k. kelime k+2 harfli: soru_cek n harf için n-2. kelimeyi okur.
        public static string[] kelime_Dizi = { "SU", "KAR", "ELMA", "KİTAP", "KELİME", "PENCERE", "ÖĞRETMEN" };
    }
}
