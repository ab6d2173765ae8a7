using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Repair shop pop-up: persists across scenes, registers itself globally, and starts hidden.
/// </summary>
public class Script_Hint_RepairShop : MonoBehaviour
{
    public Text text_damageInPercent;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        GameHelper.Base.script_Hint_RepairShop = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        hide();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void show()
    {
        gameObject.SetActive(true);
    }

    public void hide()
    {
        gameObject.SetActive(false);
    }
}
