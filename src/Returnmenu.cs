/*
 * Button handlers that load the scene at build index 0 or quit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Returnmenu : MonoBehaviour
{
    public void backplay()
    {
        SceneManager.LoadScene(0);
    }

    public void Quits()
    {
        Application.Quit();
    }
}
