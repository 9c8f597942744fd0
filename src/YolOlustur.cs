using UnityEngine;

/// <summary>
/// Keeps four road pieces in a loop ahead of the player, moving each piece to the far end once the
/// player has passed it.
/// </summary>
public class YolOlustur : MonoBehaviour
{
	//------------------------------------------------------
	// Yol Oluşturmayı İçin Gereken Direk Resorslar //
	//------------------------------------------------------
	public GameObject[] _Cevre;
	/// <summary>
	/// Next free z position for a piece. It grows by one piece length (3.1494) each time a piece is
	/// placed, so it only ever increases.
	/// </summary>
	public float YolMesafe = 3.1494f;

	//----------OLUŞTURMA İŞLEMİ-----------//
	void Start ()
	{
		// Runs once. It lays pieces 0 to 3 end to end at z = 3.1494, 6.2988, 9.4482 and 12.5976,
		// which leaves YolMesafe at 15.747.
		for (int x = 0; x < 1; x++) {
			//1.sıradaki çevre i oyum
			_Cevre [0].transform.position = new Vector3 (0, 0, YolMesafe); 
			// Yolun mesafesini artırıyoruz
			YolMesafe += 3.1494f;
			_Cevre [0].SetActive (true);
	
	
		
			_Cevre [1].transform.position = new Vector3 (0, 0, YolMesafe); 
			
			YolMesafe += 3.1494f;         //bu yol mesafesini sürekli artırarak dizi yapmaya yarıyor //
			_Cevre [1].SetActive (true);
	
			_Cevre [2].transform.position = new Vector3 (0, 0, YolMesafe); 
			_Cevre [2].SetActive (true);
			// Yolun mesafesini artırıyoruz
			YolMesafe += 3.1494f;
		
			_Cevre [3].transform.position = new Vector3 (0, 0, YolMesafe); 
			_Cevre [3].SetActive (true);
			
			YolMesafe += 3.1494f;
		
			}
		
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		Yoluzat();
	}
	
	/// <summary>
	/// A piece is moved once the player is more than 4 units past its z. It goes to YolMesafe,
	/// which is then advanced, so the four pieces keep their order with no gaps. _Cevre must hold
	/// at least four entries.
	/// </summary>
	void Yoluzat ()
	{
		// Bu önce FİNDWİTH ararot searchign buda tag tir burada oyuncunun tag ine bakıyoruz
		// Eğer oyuncunun konumu ile cevremiz arasındaki fark 4 den fazla ise geriye çek
		
		// YANİ BIRINCI ANA YOLA BAKIYORUUZ Bunumu ikisi arasındaki mesafe 4 den fazlaysa onu geri cek
		if ((GameObject.FindWithTag ("Player").transform.position.z - _Cevre [0].transform.position.z) > 4) {
			// Placing the piece at the current end before adding the step keeps the next piece
			// exactly one length further on.
			_Cevre [0].transform.position = new Vector3 (0, 0, YolMesafe);
			_Cevre [0].SetActive (true);
		
			YolMesafe += 3.1494f;
		} 
		
		// ALT YOLLARDA AYNI MESAFE KONTROLÜ Burada DA MESAFE FAZLA OLURSA SONRAKİ YOLDAN DEVAM ETMEK İCİN
		if ((GameObject.FindWithTag ("Player").transform.position.z - _Cevre [1].transform.position.z) > 4) {
			_Cevre [1].transform.position = new Vector3 (0, 0, YolMesafe);
			_Cevre [1].SetActive (true);
			YolMesafe += 3.1494f;
		} 
		
		 if ((GameObject.FindWithTag ("Player").transform.position.z - _Cevre [2].transform.position.z) > 4) {
			_Cevre [2].transform.position = new Vector3 (0, 0, YolMesafe);
			_Cevre [2].SetActive (true);
			YolMesafe += 3.1494f;
		}
		
		// ALT YOLLARDA AYNI MESAFE KONTROLÜ Burada DA MESAFE FAZLA OLURSA SONRAKİ YOLDAN DEVAM ETMEK İCİN
		 if ((GameObject.FindWithTag ("Player").transform.position.z - _Cevre [3].transform.position.z) > 4) {
			_Cevre [3].transform.position = new Vector3 (0, 0, YolMesafe);
			_Cevre [3].SetActive (true);
			YolMesafe += 3.1494f;
		}
		
	}    
}
