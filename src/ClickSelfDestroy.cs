/*
 * Destroys its GameObject when the Button on that same object is clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class ClickSelfDestroy : MonoBehaviour
{
    void Start()
    {
        GetComponent<Button>().onClick.AddListener(() => {

            Destroy(gameObject);

        });
    }
}
