using UnityEngine;

public class bitti : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D x)
    {
        //eğer bitisCizgisine gelen obje tag'i player olanbir obje ise setOyunBitti fonksiyonunu calcaistir
        if (x.gameObject.tag == "Player")
            GameObject.FindGameObjectWithTag("Player").GetComponent<karakter>().setOyunBitti();
    }
}
