/*
 * Toggles the details image on and off with two buttons, and makes it visible when the component
 * starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIScript : MonoBehaviour 
{
	public Image imageDetails;
	public Button btnDetailsShow;
	public Button btnDetailsHide;

	void Start () 
    {
        // The image is forced visible at start, whatever its state in the editor.
        imageDetails.enabled = true;
        //If Component image is enabled then show componentGUI
        btnDetailsShow.onClick.AddListener(show);
        //vice versa
        btnDetailsHide.onClick.AddListener(hide);
    }

    void show()
    {
        imageDetails.enabled = true;
    }

    void hide()
    {
        imageDetails.enabled = false;
    }
}
