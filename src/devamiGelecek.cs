/*
 * Draws an outlined "to be continued" message and, once three seconds have passed, loads the scene
 * at build index 0. Start sizes the font once, Update adds up frame time, and OnGUI redraws the
 * text on every GUI pass through Yaz. Yaz draws the text four times, offset in the border colour,
 * then once in the main colour on top.
 */
using UnityEngine;

[System.AttributeUsage(System.AttributeTargets.Method)]
public sealed class MonoPInvokeCallbackAttribute : System.Attribute
{
    public MonoPInvokeCallbackAttribute(System.Type type)
    {
    }
}


public class devamiGelecek : MonoBehaviour {
    	private GUIStyle guistyle;
    	private float zaman;

    	void Start () {
    		guistyle = new GUIStyle ();
    		// Integer arithmetic scales the font by height over width, so at 1920x1080 the value
    		// is 1080*100/1920 = 56.
    		guistyle.fontSize = Screen.height * 100 / Screen.width;
    	}
    
    	// Update is called once per frame
    	void Update () 
    	{
    		zaman += Time.deltaTime;
    		Debug.Log (zaman);
    		if (zaman >= 3) {
    			Application.LoadLevel(0);
    		}
    	}
    	void OnGUI()
    	{
    		Yaz (new Vector2 (Screen.width / 2 - 100, Screen.height / 2), "to be continued =)  ", guistyle, 1.0f, Color.black, Color.cyan);
    	}
    
    	void Yaz (Vector2 pos, string text, GUIStyle guis, float border, Color mainCol, Color borderCol) {
    		Color mainColReal = GUI.color;
    
    		// degistireceklerimizi belirledik
    		Rect pos1 = new Rect (pos.x , pos.y , 1f , 1f );
    		Rect pos2 = new Rect (pos.x + border, pos.y , 1f , 1f );
    		Rect pos3 = new Rect (pos.x - border, pos.y , 1f , 1f );
    		Rect pos4 = new Rect (pos.x , pos.y + border, 1f , 1f );
    		Rect pos5 = new Rect (pos.x , pos.y - border, 1f , 1f );
    
    		// effectin border kisiminin renk degisim
    		GUI.color = borderCol;
    		// textin border kisiminin renk degisim
    		guis.normal.textColor = borderCol;
    
    		// rect-1 2 ve 3 sagdan sola
    		GUI.Label (pos2, text, guis);
    		GUI.Label (pos3, text, guis);
    
    		// rect-1 2 ve 3 yukarı asagı
    		GUI.Label (pos4, text, guis);
    		GUI.Label (pos5, text, guis);
    
    		//asil basim
    		GUI.color = mainCol;
    		// Only GUI.color is restored at the end, so the shared style keeps mainCol as its text
    		// colour after this returns.
    		guis.normal.textColor = mainCol;
    		GUI.Label (pos1, text, guis);
    
    		GUI.color = mainColReal;
    	}
}
