using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;


/// <summary>
/// Drives the bike: forward speed Hiz, side steering, camera follow, score and coin counting, and
/// crash handling with an interstitial ad.
/// </summary>
public class MotorKontrol : MonoBehaviour
{
    public Transform Kamera;
    public AudioClip CarpmaSes;
    private float Zaman;
    /// <summary>
    /// Speed is kept roughly between 2 and 5. The speedometer shows Hiz*20, so about 40 to 100.
    /// </summary>
    public float Hiz = 2.0f;
    private float Kayma = 550.0f;
    bool Sol, Sag, Basgaza = true, Brake;
    public Text Hand;
    public GameObject YandinBe;
    public GameObject SolYonTus, SagYonTus;
    //--------------------------------
    //SKORLAR ÝÇÝN GEREKEN RESOURLAR
    //--------------------------------
    private InterstitialAd TamSayfaReklam;
    public GameObject Bang;
    public Text YuksekSkorT, YuksekSkorE;
    public Text SonSkorT, SonSkorE;
    //GameOver EKRANI ÝÇÝN DEGÝSKENLER
    bool Reklam;
    public float KayitPuan;
    public Text PuanT, PuanE;
    //Altýnlarýmýzýmýz Ýçin Degiþkenler
    public Text _AltinT, _AltinE;
    float _AltinKayit;

    void Awake()
    {
        // The ad is requested at Awake so it has time to load before a crash calls Show.
        ReklamYukleme();
    }

    public void ReklamYukleme()
    {
        string reklamId;
        reklamId = @"ca-app-pub-0000000000000000/0000000000"; //TamSayfaReklam
        TamSayfaReklam = new InterstitialAd(reklamId);
        AdRequest yukleme = new AdRequest.Builder().Build();
        TamSayfaReklam.LoadAd(yukleme);

    }


    void Start()
    {

        //Ýlk baþtada Altýnlarýmýzý Kayýt Etmek  ve Day Aldýðýmýz Yere Yazdýrýyoruz
        _AltinKayit = PlayerPrefs.GetFloat("_AltinKayitt");
        _AltinT.text = ": " + PlayerPrefs.GetFloat("_AltinKayitt");
        _AltinE.text = ": " + PlayerPrefs.GetFloat("_AltinKayitt");

        // Reset because a crash sets timeScale to 0. Without this, a reloaded scene would stay
        // frozen.
        Time.timeScale = 1.0f;
    }

    void Update()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // Eðer Music degiþkeninin iþareti Müziðin Kapalý olmasý (MusicOff) ifadesi ile aynýysa direk oyundaki sesi kapat
        if (PlayerPrefs.GetString("Music") == "MusicOff")
        {
            // Ve oyunun sesi kapansýn
            audio.Stop();
        }
        // deðilse eðer oyundakki ses hýzý sürekli artarak gitsin sesin pitch degeri yani oyundaki hýz degiþkenimiz oluyor
        else
        {
            // Engine pitch follows speed, so the sound rises from 2 up to 5.
            audio.pitch = Hiz;
        }

        //Araca ilk olarak ileri doðru hareket vermek için gerekli
        transform.Translate(Vector3.forward * Time.deltaTime * Hiz);
        //Aracýn eðimini yavaþ yavaþ düz konuma getir
        transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, 0), Time.deltaTime * 5);

        //Kameranýn Bunun arkasýndan gitemsi için gerekli degiþkenler
        //Kameramýz 1.5 metre arkada
        Kamera.position =
            new Vector3(Kamera.transform.position.x, Kamera.transform.position.y, transform.position.z - 1.5f);

        //Eðer Sensor selected option da sensörü açmýþsa bunu seçmiþse ve deðeri eþitse
        if (PlayerPrefs.GetString("Sensor") == "SensorTmm")
        {
            //Bu sýrada sensörlerle hareketlen sistemi çalýþtýr
            SensorYonleri();
            // In tilt mode the on-screen arrows are hidden every frame.
            SolYonTus.SetActive(false);
            SagYonTus.SetActive(false);
        }

        if (Brake == false && Hiz < 5f)
        {
            // Adds 0.5 per second, so speed goes from 2 to 5 in about 6 seconds. BasGaza adds the
            // same amount again, so the climb is faster.
            Hiz += Time.deltaTime/2; // AUTO HIZLANMA ALANI
        }
        //HIZ in ORJÝNALÝ BURADA
        Hand.text = "" + Mathf.Round(Hiz * 20);

        //BUTTONLAR

        //Motorun Sald veya Sol daki hareketlenmesi
        if (Sol)
        {
            SolButton();
        }
        if (Sag)
        {
            SagButton();
        }
        //Hýzlanma
        if (Basgaza)
        {
            BasGaza();
        }
        // Yavaþlama
        if (Basgaza == false)
        {
            // Lowers speed by 1 per second while it is 2 or more. This can dip just under 2.
            if (Hiz > 2.0f || Hiz == 2.0f)
            {
                Hiz -= Time.deltaTime; // AUTO YAVAÞLAMA ALANI
            }
        }



        //Klaveye ile basýldýðýnda
        if (Input.GetKey(KeyCode.RightArrow))
        {
            rigidbody.AddRelativeForce(Vector3.right * Time.deltaTime * Kayma);
            transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, -10), Time.deltaTime * 5);
        }
        //Klaveye ile basýldýðýnda
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            rigidbody.AddRelativeForce(Vector3.left * Time.deltaTime * Kayma);
            transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, 10), Time.deltaTime * 5);
        }

        // Runs after the crash handler may have set Reklam. The ad then shows on the next Update.
        GameOver();

    }
    //-------------------FÝZÝKSEL YÖNLEND.-------------------
    void SensorYonleri()
    {
        // Tilt steering: device x acceleration (about -1 to 1) times 1000 per second. It uses
        // world space, not the relative space the buttons use.
        rigidbody.AddForce(Vector3.right * Input.acceleration.x * Time.deltaTime * 1000);
    }



    //Sol bas--------------
    public void SolButton()
    {
        // The flag keeps this method running from Update every frame until UpFonksiyonu clears it.
        Sol = true;
        rigidbody.AddRelativeForce(Vector3.left * Time.deltaTime * Kayma);
        transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, 10), Time.deltaTime * 5);
    }
    //Sag bas--------------
    public void SagButton()
    {
        Sag = true;
        rigidbody.AddRelativeForce(Vector3.right * Time.deltaTime * Kayma);
        transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, -10), Time.deltaTime * 5);
    }
    //Buton serbest--------------
    public void UpFonksiyonu()
    {
        if (Sag == true)
        {
            Sag = false;
        }
        if (Sol == true)
        {
            Sol = false;
        }
    }
    //GAS BASMA OYUN----------
    public void BasGaza()
    {
        Basgaza = true;
        if (Hiz < 5.0f)
        {
            Hiz += Time.deltaTime/2; // BASGAZA AREA
        }
    }
    //GAZ SERBEST-------------
    public void UpBasGaza()
    {
        if (Basgaza == true)
        {
            Basgaza = false;
        }
    }

    //Hiz düsürme Frem ÝÇÝN
    public void BrakeF()
    {
        // Brake also stops the automatic speed-up in Update. Each call lowers speed by 5 per
        // second, but only while it is above 2.
        Brake = true;
        if (Hiz > 2.0f)
        {
            Hiz -= Time.deltaTime * 5; // BRAKE AREA
        }
    }
    //Hiz düsürme BIRAK sonrasý
    public void UpBrakeF()
    {
        if (Brake == true)
        {
            Brake = false;
        }
    }

    // Collider-----------------------------XXXX-------------------------

    void OnCollisionEnter(Collision nesne)
    {
        if (nesne.gameObject.tag == "_Dusman")
        {
           
                // The crash sound plays only when Music is exactly "MusicOn". If the key is unset,
                // no sound plays.
                if (PlayerPrefs.GetString("Music") == "MusicOn")
                {
                    AudioSource.PlayClipAtPoint(CarpmaSes, transform.position);
                }
               
                Bang.SetActive(true);
                //----------------SKOR KAYIT--------------------
                Time.timeScale = 0;
                // timeScale 0 freezes motion, but Update still runs, so GameOver can show the ad.
                YandinBe.SetActive(true);
                //-----------
                Reklam = true;
                audio.Stop();
                // The last score is written first, then compared with the stored best. A stored
                // best of 0 when the key is missing means any positive score becomes the best.
                PlayerPrefs.SetFloat("SonSkor", KayitPuan);
                // YUKSEL SKOR KAYDIMIZ
                //Eðer SON kayýtlarýmýz yukseksky dan büyük fazlaysa
                if (PlayerPrefs.GetFloat("SonSkor") > PlayerPrefs.GetFloat("YuksekSkor"))
                {
                    //Sonskor Kaydettiklerimizi yuksek skor a aktarýyoruz 
                    PlayerPrefs.SetFloat("YuksekSkor", KayitPuan);
                }
                //Yüksek Skor umuz ve ingilizcesi
                YuksekSkorT.text = "Yüksek Skor :" + PlayerPrefs.GetFloat("YuksekSkor");
                YuksekSkorE.text = "Hight Score :" + PlayerPrefs.GetFloat("YuksekSkor");
                SonSkorT.text = "Son Skor :" + PlayerPrefs.GetFloat("SonSkor");
                SonSkorE.text = "Last Score :" + PlayerPrefs.GetFloat("SonSkor");


                }


        }
    void GameOver()
    {
        if (Reklam)
        {
            // Show is called once per crash whether or not the ad has loaded.
            TamSayfaReklam.Show();
            Reklam = false;
        }
    }

    void OnTriggerEnter(Collider Nesne)
    {
        //-----Puanýmýz Eklenip Yazýlacak Text-----
        if (Nesne.gameObject.tag == "_Puan")
        {
            // Passing an obstacle gives 10 points and a near miss gives 100.
            KayitPuan += 10f;
            PuanT.text = "Skor :" + KayitPuan;
            PuanE.text = "Score :" + KayitPuan;
        }
        if (Nesne.gameObject.tag == "_YakinPuan")
        {
            KayitPuan += 100f;
            PuanT.text = "Skor :" + KayitPuan;
            PuanE.text = "Score :" + KayitPuan;
        }
        // Bu benim altýnlarýmýzýn toplanýp eklenilmesini yazdýrma iþlemi
        if (Nesne.gameObject.tag == "_Altin")
        {
            // Read from PlayerPrefs, not the field, so the coin total stays right across sessions.
            // Each coin is saved at once.
            _AltinKayit = PlayerPrefs.GetFloat("_AltinKayitt") + 1;
            _AltinT.text = ": " + _AltinKayit;
            _AltinE.text = ": " + _AltinKayit;
            PlayerPrefs.SetFloat("_AltinKayitt", _AltinKayit);
        }
    }

}
