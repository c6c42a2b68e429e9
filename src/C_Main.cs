/*
 * Unity component whose Start and Update hooks are both empty, so it adds no behaviour.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class C_Main : MonoBehaviour
{

    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
