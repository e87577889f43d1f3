/*
 * Main-menu handlers that load the step-by-step introduction scene, quit the application, or move
 * the main camera between fixed world positions along the x axis.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class menuButtonScript : MonoBehaviour
{
    //Change Category scenes
	public void sceneSBS()
    {
        SceneManager.LoadScene("Step_Introduction");
    }

    public void exitApp()
    {
        // Application.Quit has no effect in the editor and only closes a built player.
        Application.Quit();
    }

    public void toCategory()
    {
        // Lerp with t of 1 returns the target exactly, so the camera jumps there in one call
        // instead of gliding.
        Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(1000, 450, -30), 1);
    }

    public void backFromCategory()
    {
        Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(0, 450, -130), 1);
    }

    public void toComponentCPU()
    {
        // Each component position moves 1000 on x and 100 on z from the one before, e.g. CPU at
        // (2000, 450, 70), then RAM at (3000, 450, 170).
        Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(2000, 450, 70), 1);

    }

    public void toComponentRAM()
    {
        Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(3000, 450, 170), 1);

    }
    public void toComponentMotherboard()
    {
        Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(4000, 450, 270), 1);

    }
    public void toComponentGPU()
    {
        Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(5000, 450, 370), 1);

    }
    public void toComponentMouse()
    {
        Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(6000, 450, 470), 1);

    }
}
