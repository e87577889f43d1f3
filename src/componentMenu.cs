/*
 * Holds parameterless public handlers that each load one fixed scene by name through SceneManager,
 * so any of them can be bound to a button's OnClick event.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class componentMenu : MonoBehaviour
{
    //technique and logic is the same to button Script

    //CPU
    public void previewIntelCore()
    {
        // Loading by name needs the scene in the build settings, and a misspelled name fails only
        // at runtime.
        SceneManager.LoadScene("cIntelCore");
    }

    public void previewIntelPentium()
    {
        SceneManager.LoadScene("cIntelPentium");
    }

    //GPU
    public void previewRadeon()
    {
        SceneManager.LoadScene("gRadeon");
    }

    public void previewASUS()
    {
        SceneManager.LoadScene("gASUS");
    }

    public void previewMSI()
    {
        SceneManager.LoadScene("mMSI");
    }

    //RAM
    public void previewAlcatroz()
    {
        SceneManager.LoadScene("moAlcatroz");
    }

    public void previewStandard()
    {
        SceneManager.LoadScene("rStandard");
    }
}
