/*
 * Binds a single Next button to the scene after the current step, choosing the target once in
 * Start from the button's tag. The chain runs Step_0 through Step_8, then Step_Final, then
 * Step_Conclusion. Each tag maps to a handler that loads the next scene name. The listener is
 * added only in Start, so retagging the button later does not change its target.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class sceneChangeNext : MonoBehaviour 
{
	public Button btnNext;

	void Start () 
    {
	    //checks the Tag of btnNext
        //depending on its Tag { there are so many Scenes for step by step construction } therefore, switch statement would be inefficient
        //OnClick it will load the specific scene

        if (btnNext.CompareTag("Step_0"))
        {
            btnNext.onClick.AddListener(nextStep1);
        }
        else if (btnNext.CompareTag("Step_1"))
        {
            btnNext.onClick.AddListener(nextStep2);
        }
        else if (btnNext.CompareTag("Step_2"))
        {
            btnNext.onClick.AddListener(nextStep3);
        }
        else if (btnNext.CompareTag("Step_3"))
        {
            btnNext.onClick.AddListener(nextStep4);
        }
        else if (btnNext.CompareTag("Step_4"))
        {
            btnNext.onClick.AddListener(nextStep5);
        }
        else if (btnNext.CompareTag("Step_5"))
        {
            btnNext.onClick.AddListener(nextStep6);
        }
        else if (btnNext.CompareTag("Step_6"))
        {
            btnNext.onClick.AddListener(nextStep7);
        }
        else if (btnNext.CompareTag("Step_7"))
        {
            btnNext.onClick.AddListener(nextStep8);
        }
        else if (btnNext.CompareTag("Step_8"))
        {
            // Step_8 goes straight to Step_Final, with no numbered Step_9.
            btnNext.onClick.AddListener(finalStep);
        }
        else if (btnNext.CompareTag("Step_Final"))
        {
            btnNext.onClick.AddListener(conclusion);
        }
	}

    void nextStep1()
    {
        SceneManager.LoadScene("Step_1");
    }
    void nextStep2()
    {
        SceneManager.LoadScene("Step_2");
    }

    void nextStep3()
    {
        SceneManager.LoadScene("Step_3");
    }

    void nextStep4()
    {
        SceneManager.LoadScene("Step_4");
    }
    
    void nextStep5()
    {
        SceneManager.LoadScene("Step_5");
    }

    void nextStep6()
    {
        SceneManager.LoadScene("Step_6");
    }

    void nextStep7()
    {
        SceneManager.LoadScene("Step_7");
    }

    void nextStep8()
    {
        SceneManager.LoadScene("Step_8");
    }

    void finalStep()
    {
        SceneManager.LoadScene("Step_Final");
    }

    /// <summary>
    /// Reached from Step_Final, ending the sequence.
    /// </summary>
    void conclusion()
    {
        SceneManager.LoadScene("Step_Conclusion");
    }
}
