/*
 * Tracks score and lives. Egg reaches it through the static instance, calling updateScore on a
 * Player hit and updateLife on a ground hit, and the active scene reloads once lives reach zero.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class UIManager : MonoBehaviour
{
    public Sprite[] lifesprite;
    public Image lifeimage;
    int score;
    Text scoretext;
    public static UIManager instance;
    int life = 3;

    private void Awake()
    {
        instance = this;
        GameObject canvas = GameObject.FindWithTag("Canvas");
        if (canvas != null)
        {
            scoretext = canvas.GetComponentInChildren<Text>();
        }
    }

    public void updateLife()
    {
        life--;
        // Lives step from 3 to 2, 1 and 0, so lifesprite needs entries at indices 0 to 2.
        lifeimage.sprite = lifesprite[life];
        if (life == 0)
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }

    public void updateScore()
    {
        score++;
        if (scoretext != null)
        {
            scoretext.text = "Paper Count : " + score.ToString();
        }
    }

}
