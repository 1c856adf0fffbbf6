/*
 * Saves a screenshot to a fixed file whenever the Z key is pressed.
 */
using UnityEngine;

public class Snap : MonoBehaviour
{
    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Z))
        {
            Application.CaptureScreenshot("C:\\Users\\devuser\\Desktop\\zrzut.png");
        }
    }
}
