using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using System.Media;

namespace kelimeoyunu
{
    public partial class Form3 : Form
    {
        public string cevap;
        public int count;
        public int Sayi;
        public int satir_sayisi;
        public int dakika=0;
        public int saniye = 0;
        public int puan;
        public static int puan_2;
        public static string saat;
        
        List<Label> _harf =new List<Label>(); // 1-N  ilişkisi harf listesi 
 
        
        public Form3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ends the game by clearing each tile and turning it pink.
        /// </summary>
        public void oyun_bitti()
        {
            foreach (Label _harfler in _harf)
            {
                _harfler.BackColor = (Color.Pink); //oyun bittiyse kelimeyi al.
                _harfler.Text = ""; //oyun bitti harfleri al.
            }
        }
        public void puan_arttir()//puan arttır bölümü her seferinde puan alanını 1 arttır.
        {
            // The score is read back from lblPuan, so that label must always hold an integer text
            // or Convert throws.
            puan = Convert.ToInt32(lblPuan.Text) + 1; 
            lblPuan.Text = Convert.ToString(puan); //lblPuan'a puanları yazdır.
        }
        public void puan_azalt() //puan azaltma bölümü
        {
            puan = Convert.ToInt32(lblPuan.Text) - 1;
            // puan_2 is static and is updated only when points are lost, never when they are
            // gained.
            puan_2 = puan;
            lblPuan.Text = Convert.ToString(puan);//lblPuan'a puanları yazdır.
        }
        public void sayac() //timer ile süre geçirme.
        {
            // Each full minute in the seconds is carried into the minutes before the modulo reduces
            // the seconds, for example 75 seconds gives "01:15".
            dakika += saniye / 60;
            saniye = saniye % 60;
            saat = dakika.ToString("00") + ":" + saniye.ToString("00");
        }
        public void sakla() //görünmez_kelime butonu ile harfleri görünmez leştir. ve görünmez kelime butonunu görünmez kılar.
        {
            foreach (Label _harfler in _harf) 
            {
                _harfler.Visible = (false);
            }
            btnShowWord.Visible = (false);
        }

        public void goster() //geri getir
        {
            foreach (Label _harfler in _harf)
            {
                _harfler.Visible = (true);
            }
            btnShowWord.Visible = (true);
        }
        /// <summary>
        /// Clears the tiles, awards a point, then loads a word one letter longer than the current
        /// one.
        /// </summary>
        public void sifirla()//tekrar yap açılır açılmaz bir sonraki kelimeye geç. 
        {
            foreach (Label _harfler in _harf)
            {
                _harfler.Visible = (true);
                _harfler.BackColor = (Color.LightBlue);
                _harfler.Text = "";
            }
            puan_arttir();
            soru_cek(count + 1);
        }

        public void soru_cek(int harf_sayisi)
        {
            count = harf_sayisi;

            // This must run before the list is cleared, and _harf must already hold at least one
            // tile or indexing throws.
            satir_sayisi = label1.Height / _harf[0].Height; //kac satir :)

            _harf.Clear();
            foreach (Control ctrl in this.Controls) //kontroller geziliyor
            {
                if (ctrl is Label) //eger label ekleniyorsa
                {
                    foreach (Label harflerim in label1.Controls) //bütün label burda tanımlıyoruz.
                    {
                        // Only labels inside label1 whose name contains lblWordCharacter count as
                        // letter tiles.
                        if (harflerim.Name.Contains("lblWordCharacter"))
                            _harf.Add(harflerim);
                    }
                }
            }
            foreach (Label labelItem in _harf) //çağırıyoruz.
            {
                /*
                 * her bir harfi liste ile 1+ ilişkide tutuyoruz.
                 */
                Sayi = labelItem.TabIndex; //bu biziim için diziler içinde beklemek gibi.
                labelItem.Text = "";
                // Tiles whose TabIndex is below the letter count are shaded as letters, and the
                // rest stay transparent.
                if (Sayi < harf_sayisi)
                {
                    labelItem.BackColor = (Color.LightBlue); //harfleri ufak bir kutuya koyuyor :)
                }
                else
                    labelItem.BackColor = (Color.Transparent); //boşlukları bile renklendir ki nerede boşluk nerede harf anlaşılsın
            }
            char[] kelime;
            if (harf_sayisi == 1) //eğer harf 1 olursa tek harfli bu şekilde çağırıyor.
            {
                // A one-letter word uses entry 0.
                kelime = Gecici_Kelimeler.kelime_Dizi[harf_sayisi - 1].ToCharArray();
                cevap = Gecici_Kelimeler.kelime_Dizi[harf_sayisi - 1];
                Console.WriteLine(Gecici_Kelimeler.kelime_Dizi[harf_sayisi - 1]);
            }

            else
            { //eğer harf birden fazla ise bu şekilde çağırıyor
                // A word of n letters uses entry n-2, and anything from 7 upward falls back to 5,
                // so 9 letters read entry 5.
                int aktif_kelime_indeksi = harf_sayisi - 2;

                if (aktif_kelime_indeksi >= 7)
                    aktif_kelime_indeksi = 5;

                kelime = Gecici_Kelimeler.kelime_Dizi[aktif_kelime_indeksi].ToCharArray();
                cevap = Gecici_Kelimeler.kelime_Dizi[aktif_kelime_indeksi];
                Console.WriteLine(Gecici_Kelimeler.kelime_Dizi[aktif_kelime_indeksi]);
            }
            // The integer division makes each tile 50 wide on one row, so 5 letters give a width
            // of 250.
            label1.Width = harf_sayisi * (50 / satir_sayisi);
            // One row stays 50 high, and the extra 25 appears only above 10 letters.
            label1.Height = satir_sayisi * 50 + ((harf_sayisi > 10) ? 25 : 0); //kesirli sayı gelmemesi için böyle satır yapıyoruz.
            //eğer onluk sayı girersek 25 lik boşluk bırak altına ekle.
            label1.Left = (panel1.Width / 2 - label1.Width / 2);
            label1.Top = 10;
            //kelimenin panelimizin göze hoş gelen bir yere gelmesi için ayarlamalar yapıyoruz.
            for (int i = 0; i < Math.Min(harf_sayisi, kelime.Length); i++) 
            //min formül şu şekilde 5<3 karşılaştırmasında 3 ü döndürür :)
            {
                // The Min bound keeps i inside both the tile count and the word's length.
                _harf[i].Text = kelime[i].ToString();
            }
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            _harf.Add(lblWordCharacter1); //soru_cek satır sayısını ilk harften ölçer.
            soru_cek(1);
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            saniye++;
            sayac();
            lblSaat.Text = saat;
        }

        private void btnNextWord_Click(object sender, EventArgs e)
        {
            sifirla();
        }

        private void btnLosePoint_Click(object sender, EventArgs e)
        {
            puan_azalt();
        }

        private void btnShowWord_Click(object sender, EventArgs e)
        {
            sakla();
        }

        private void btnBringBack_Click(object sender, EventArgs e)
        {
            goster();
        }

        private void btnGameOver_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            oyun_bitti();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
