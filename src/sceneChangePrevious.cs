/*
 * Repeats the Next button logic for a Previous button: in Start, its tag picks a handler that
 * loads the scene one step earlier. Step_1 returns to Step_Introduction and Step_Final returns to
 * Step_8. There is no branch for Step_0 or Step_Conclusion, so a Previous button with those tags
 * gets no listener.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class sceneChangePrevious : MonoBehaviour
{
	public Button btnPrevious;

	void Start ()
    {
        // Same logic from sceneChangeNext

        if (btnPrevious.CompareTag("Step_1"))
        {
            btnPrevious.onClick.AddListener(previousStep0);
        }
        else if (btnPrevious.CompareTag("Step_2"))
        {
            btnPrevious.onClick.AddListener(previousStep1);
        }
        else if (btnPrevious.CompareTag("Step_3"))
        {
            btnPrevious.onClick.AddListener(previousStep2);
        }
        else if (btnPrevious.CompareTag("Step_4"))
        {
            btnPrevious.onClick.AddListener(previousStep3);
        }
        else if (btnPrevious.CompareTag("Step_5"))
        {
            btnPrevious.onClick.AddListener(previousStep4);
        }
        else if (btnPrevious.CompareTag("Step_6"))
        {
            btnPrevious.onClick.AddListener(previousStep5);
        }
        else if (btnPrevious.CompareTag("Step_7"))
        {
            btnPrevious.onClick.AddListener(previousStep6);
        }
        else if (btnPrevious.CompareTag("Step_8"))
        {
            btnPrevious.onClick.AddListener(previousStep7);
        }
        else if (btnPrevious.CompareTag("Step_Final"))
        {
            btnPrevious.onClick.AddListener(previousStep8);
        }
    }
    /// <summary>
    /// Loads Step_Introduction, not a scene named Step_0, so the first step leads back to the
    /// introduction.
    /// </summary>
    void previousStep0()
    {
        SceneManager.LoadScene("Step_Introduction");
    }
    void previousStep1()
    {
        SceneManager.LoadScene("Step_1");
    }

    void previousStep2()
    {
        SceneManager.LoadScene("Step_2");
    }

    void previousStep3()
    {
        SceneManager.LoadScene("Step_3");
    }

    void previousStep4()
    {
        SceneManager.LoadScene("Step_4");
    }

    void previousStep5()
    {
        SceneManager.LoadScene("Step_5");
    }

    void previousStep6()
    {
        SceneManager.LoadScene("Step_6");
    }

    void previousStep7()
    {
        SceneManager.LoadScene("Step_7");
    }

    /// <summary>
    /// The target for Step_Final, the only branch reached from a tag without a number.
    /// </summary>
    void previousStep8()
    {
        SceneManager.LoadScene("Step_8");
    }
}
