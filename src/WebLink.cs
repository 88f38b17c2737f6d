using UnityEngine;

/// <summary>
/// Opens a fixed privacy-policy page through Application.OpenURL when called.
/// </summary>
public class WebLink : MonoBehaviour
{
    public void linkFunc()
    {
        Application.OpenURL("https://studio.example/privacy-policy");
    }
}
