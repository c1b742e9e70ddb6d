using UnityEngine;

public class denemrotatinpnsil : MonoBehaviour
{
    private float hiz;
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {
        //objenin rotate degerini al y eksenine hiz degerini ata
        transform.eulerAngles = new Vector3(0, hiz, 0);
        //hizi arttır
        hiz += 0.1f;
    }


}
