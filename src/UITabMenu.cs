/*
 * Keeps one tab of a set selected. Start selects the first tab, then gives each tab a Button whose
 * click selects it and reports its index to OnTabSelectedCallback.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace Evronor.UI
{
    public class UITabMenu : MonoBehaviour
    {
        public UITab[] m_Tabs;
        public Action<int> OnTabSelectedCallback;
        private Button[] tabButtons;
        private void Start()
        {
            // An empty m_Tabs array throws here.
            m_Tabs[0].Selected = true;
            for (int i = 1; i < m_Tabs.Length; i++)
                m_Tabs[i].Selected = false;

            tabButtons = new Button[m_Tabs.Length];
            for (int i = 0; i < m_Tabs.Length; i++)
            {
                tabButtons[i] = m_Tabs[i].gameObject.AddComponent<Button>();
                // With no transition or target graphic, the UITab sprite swap is the only visual
                // feedback.
                tabButtons[i].transition = Selectable.Transition.None;
                tabButtons[i].targetGraphic = null;
                // Navigation is a struct, so it is copied, edited and assigned back.
                Navigation navigation = tabButtons[i].navigation;
                navigation.mode = Navigation.Mode.None;
                tabButtons[i].navigation = navigation;
                TabButtonAddListener(i);
            }
        }
        public void SelectTab(UITab tab)
        {
            if (tab.Selected)
                return;

            RevertAllTab();

            foreach (UITab itab in m_Tabs)
            {
                if(itab == tab)
                    itab.Selected = true;
            }
            
        }
        public void SelectTab(int index)
        {
            if (m_Tabs[index].Selected)
                return;

            RevertAllTab();
            m_Tabs[index].Selected = true;
        }

        private void RevertAllTab()
        {
            foreach (UITab itab in m_Tabs)
                itab.Selected = false;
        }
        /// <summary>
        /// Passing the index as a parameter gives each lambda its own value instead of a shared
        /// loop variable.
        /// </summary>
        private void TabButtonAddListener(int index)
        {
            tabButtons[index].onClick.AddListener(() =>
            {
                SelectTab(index);
                // Runs on every click, even when SelectTab returned early.
                OnTabSelectedCallback?.Invoke(index);
            });
            
        }
    }
}
