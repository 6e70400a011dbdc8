// Stand-in for Unity's UI: Button, Image, Text, and the click handler of UnityEngine.EventSystems. Nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Color color = new Color(1, 1, 1);
        public Sprite sprite;
    }

    public class Text : Component
    {
        public string text = "";
    }

    public class Button : Component, IPointerClickHandler
    {
        public bool interactable = true;
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        // As in Unity, a click counts only on an active, interactable button.
        public void OnPointerClick()
        {
            if (gameObject.activeInHierarchy && interactable)
            {
                onClick.Invoke();
            }
        }

        public class ButtonClickedEvent
        {
            private readonly List<Action> listeners = new List<Action>();

            public void AddListener(Action call)
            {
                listeners.Add(call);
            }

            public void Invoke()
            {
                foreach (Action call in listeners)
                {
                    call();
                }
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public interface IPointerClickHandler
    {
        void OnPointerClick();
    }
}
