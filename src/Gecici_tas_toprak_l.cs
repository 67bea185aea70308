namespace kelimeoyunu
{
    public static class Gecici_tas_toprak_l
    {
        // k. kelime k+2 harfli: soru_cek n harf için n-2. kelimeyi okur.
        public static string[] tas_toprak_l_Dizi = { "SU", "KAR", "ELMA", "KİTAP", "KELİME", "PENCERE", "ÖĞRETMEN" };
    }
}
