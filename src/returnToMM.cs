using UnityEngine;
using UnityEngine.SceneManagement;

public class returnToMM : MonoBehaviour 
{
    //from 3DComponentScene / Tips and Tricks Scene

	public void returnToMainMenu()
    {
        // The scene name "MainMenu" must match the menu scene in the build settings.
        SceneManager.LoadScene("MainMenu");
    }
}
