/*
 * Tracks whether one tab is selected and shows the matching sprite on its image; becoming selected
 * raises OnClick.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace Evronor.UI
{
    public class UITab : MonoBehaviour
    {
        [SerializeField] private Image m_TargetGraphic;

        [SerializeField] private Sprite m_NormalImage;
        [SerializeField] private Sprite m_SelectedImage;

        private bool m_Selected = false;

        public bool Selected
        {
            get { return m_Selected; }
            set
            {
                m_Selected = value;
                m_TargetGraphic.sprite = (value) ? m_SelectedImage : m_NormalImage;
                // OnClick fires on every set to true, even if the tab was already selected.
                if (value)
                    OnClick.Invoke();
            }
        }

        public UnityEvent OnClick;
    }
}
