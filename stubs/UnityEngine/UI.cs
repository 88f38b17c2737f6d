// Stand-in for the Unity engine's UI: the text and image components the scripts set.
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }

    public class Image : Behaviour
    {
        float fill = 1f;

        /// <summary>
        /// Kept within 0 to 1, as the engine draws it.
        /// </summary>
        public float fillAmount { get => fill; set => fill = Math.Clamp(value, 0f, 1f); }
    }
}
