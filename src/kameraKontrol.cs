using UnityEngine;

public class kameraKontrol : MonoBehaviour {
    public Transform hedef;
    public float hiz=0.1f;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        //kameranin konumu hedef objemizin x ekseni oldu 
        transform.position = new Vector3(hedef.transform.position.x, 0f, transform.position.z);
    }
}
