/*
 * Holds Inspector-assigned Text references for a name and a level; Start is empty.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class SkillInfo_SelfUI : MonoBehaviour
{
    public Text text_Name;
    public Text text_Lv;

    void Start()
    {

    }
}
