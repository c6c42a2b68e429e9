/*
 * Holds Inspector-assigned references to two Images, a Text and a Button; Start is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelfUI_BuyMan : MonoBehaviour
{
    public Image image_Man;
    public Image image_PriceIcon;
    public Text text_Price;
    public Button btn_BuyOrUsed;

    void Start()
    {
        
    }
}
