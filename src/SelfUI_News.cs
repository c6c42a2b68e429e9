/*
 * Holds one Inspector-assigned Text reference; Start is empty, so nothing is set here.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelfUI_News : MonoBehaviour
{

    public Text text_News;

    void Start()
    {
        
    }
}
