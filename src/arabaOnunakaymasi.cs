using UnityEngine;

/// <summary>
/// Moves the obstacle car EngelArabam sideways when a "_MotorCarpma" object enters this trigger
/// past z = 1000. Tamam lets this happen only once per pass.
/// </summary>
public class arabaOnunakaymasi : MonoBehaviour
{
    public GameObject EngelArabam;
    /// <summary>
    /// Starts false, so nothing moves until a "_MotorCarpma" object has left the trigger at least
    /// once.
    /// </summary>
    private bool Tamam;

    /// <summary>
    /// Lane x centres from 1 to 4. The checks below compare x with == against these, so a car only
    /// reacts when it sits exactly on a lane value.
    /// </summary>
    private float Serit_1X = 0.36f;
    private float Serit_2X = 0.11f;
    private float Serit_3X = -0.12f;
    private float Serit_4X = -0.349f;

    /// <summary>
    /// Only the first three lanes are handled. A car at Serit_4X never moves.
    /// </summary>
    void OnTriggerEnter(Collider nesne)
    {
        // Eğer Oyuncunun Z positionu 1000 den büyükse ve oyuncunun tag ı depoda kalan cisimler la ayný ise ki buda
        // Oyuncunun sadece bilinen mesafede önüne dizilen engeller ile çarpýþmasýný engellemek için
        if (GameObject.FindWithTag("Player").transform.position.z > 1000 && nesne.gameObject.tag == "_MotorCarpma")
        {
            Debug.Log("oldum amam neyim var");

            //Sadece YALNIZ 1 defa  bu veriyorum çünkü devamýnda gelip çalýþtýrsa 
            // hareketlerin üst üste gelmesi sontuçunda kayma ve saçmalaýmalardan korunmak için
            if (Tamam==true)
            {
                //--1. Þeride kaymasýný verdik burada
                if (transform.position.x == Serit_1X)
                {
                    //Bu Araya sola hareket verdik
                    EngelArabam.rigidbody.AddRelativeForce(Vector3.left  * Time.deltaTime*250);
                   
                // BU 1. - 2. ŞERİT ARASINDADAKİ MESAFE ARTIK 2. ŞERİTTEN GİDECEK
                transform.position = new Vector3(Mathf.Clamp(transform.position.x, Serit_2X, Serit_1X), transform.position.y, transform.position.z);
                
                
                Debug.Log("OLURMUSUN BE KARDEŞİM");
                    // Cleared so the sideways push is not applied again while the same contact
                    // lasts.
                    Tamam = false;
                }

                //--2. Þeride kaymasýný verdik burada
                if (transform.position.x == Serit_2X)
                {
                    //Bu Araya sola hareket verdik
                    EngelArabam.rigidbody.AddRelativeForce(Vector3.left * Time.deltaTime * 250);
                    
                  // BU 1. - 2. ŞERİT ARASINDADAKİ MESAFE ARTIK 2. ŞERİTTEN GİDECEK
                     transform.position = new Vector3(Mathf.Clamp(transform.position.x, Serit_2X, Serit_1X), transform.position.y, transform.position.z);

                    Debug.Log("OLURMUSUN BE KARDEŞİM");
                    Tamam = false;
                }

                //--3. Þeride kaymasýný verdik burada
                if (transform.position.x == Serit_3X)
                {
                    //Bu Araya sağa hareket verdik
                    EngelArabam.rigidbody.AddRelativeForce(Vector3.right * Time.deltaTime * 250);

                    // BU 2. - 3. ŞERİT ARASINDADAKİ MESAFE
                    transform.position = new Vector3(Mathf.Clamp(transform.position.x, Serit_3X, Serit_2X),    transform.position.y, transform.position.z);
                    
                    
                    Debug.Log("OLURMUSUN BE KARDEŞİM");
                    Tamam = false;
                }
            }
        }



    }

    // BURADA TEKRAR OYUNCU GELMİŞ ONUN TAGI POS QUEEN DA OLAN NESNEDEN UZAKLAŞTIĞINDA BOOL I TRUE YAPMAK GEREKİYOR
        //ÇÜNKÜ BÖYLE OLMAZSA ARTIK BULUNDUĞU NESNEDEN UZAKLAŞTIĞI HALDE onTIRGGER onumuzda oluşacak direk false olup boolumuzda true olamicaktır
        void OnTriggerExit(Collider nesne)
    {
        // YOLCU GELMĞ P.QUEEN NESNEMİZDEN UZAKLAŞTIĞI ZAMAN
        if (nesne.gameObject.tag == "_MotorCarpma")
        {
            // Re-arms the sideways move once the contact has left, so the next entry can trigger
            // it again.
            Tamam = true;
        }
    }

    
}
