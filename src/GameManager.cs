using UnityEngine;
using UnityEngine.UI;
public class GameManager : MonoBehaviour
{
    public GameObject silver;
    public GameObject gold;
    public Text scoreTxt;
    // Start is called before the first frame update
    void Start()
    {
        scoreTxt.text=Bird.score.ToString();
        // Ten or more points earns gold; anything less, including zero, shows silver.
        if(Bird.score>=10)
        gold.SetActive(true);
        else
        silver.SetActive(true);
    }

   
}
