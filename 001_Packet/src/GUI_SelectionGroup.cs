/*
 * Provides radio- or checkbox-style selection over buttons. Each GUI_SelectionElement finds or is
 * given a GUI_SelectionGroup in Awake, registers with it, and forwards clicks to the group's
 * Select. The group owns the registered and selected lists. It decides which selections to drop
 * from multiselect, unique and deselectWhenSelect, then reports back through OccurSelected,
 * OccurDeselected and DeselectedAll. Initialize runs on OnEnable and on Start and reapplies a
 * default. When changeselectWhenEnable is false, the last selection becomes that default on the
 * next enable.
 */
using System;
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

[RequireComponent(typeof(Button))]
public class GUI_SelectionElement : MonoBehaviour
{
    public GUI_SelectionGroup m_selectionGroup;
    public bool autoDeselectWhenDisable = true;
    [Tooltip("Force single selection in group even when multiple selection enabled.")]
    public bool unique = false;
    
    public UnityEvent Selected;
    public UnityEvent Deselected;

    public GameObject visibleParent;

    protected Button m_button;

    protected void Awake()
    {
        // RequireComponent guarantees the Button, so every click is routed to the group.
        m_button = GetComponent<Button>();   
        m_button.onClick.AddListener(Select);

        // GroupObject가 없으면 상속 관계에 있는 잠재적인 부모를 찾습니다.
        // 이런 구조가 설계성을 높이지는 않지만, 2차원 배열 구조의 버튼 그룹을 하나의 선택 그룹으로 다룰 수 있게 해줍니다.
        if (m_selectionGroup == null)
            m_selectionGroup = GetComponentInParent<GUI_SelectionGroup>();

        if (m_selectionGroup != null)
            m_selectionGroup.RegistElement(this);
    }

    protected void OnDisable()
    {
        // Drops the selection when hidden so the group does not keep a hidden element selected.
        if (autoDeselectWhenDisable)
            Deselect();    
    }

    protected void OnDestroy()
    {
        // Deselects before unregistering so the group's selected list does not keep a destroyed
        // element, and so DeselectedAll fires if this was the last selection.
        Deselect();

        if (m_selectionGroup != null)
            m_selectionGroup.UnregistElement(this);

        m_button.onClick.RemoveListener(Select);
    }

    /// <summary>
    /// Without a group, both Select and Deselect do nothing.
    /// </summary>
    public void Select()
    {
        if (m_selectionGroup == null)
            return;

        m_selectionGroup.Select(this);
    }

    public void Deselect()
    {
        if (m_selectionGroup == null)
            return;

        m_selectionGroup.Deselect(this);
    }

    /// <summary>
    /// These only raise events; the selection state itself lives in the group's lists.
    /// </summary>
    public void OccurSelected()
    {
        Selected.Invoke();
    }

    public void OccurDeselected()
    {
        Deselected.Invoke();
    }
};

public class GUI_SelectionGroup : MonoBehaviour
{
    public bool multiselect = false;
    public bool deselectWhenSelect = false;
    public bool clearWhenEnable = true;
    public bool changeselectWhenEnable = true;
    public bool resetByOpenWindow;

    public GUI_SelectionElement defaultSelected;
    /// <summary>
    /// Set from the first selected element on disable, or by each _Select when
    /// changeselectWhenEnable is false. Initialize prefers it over defaultSelected.
    /// </summary>
    GUI_SelectionElement defaultSelect_byLastSelect;

    public UnityEvent DeselectedAll;
    public UnityEvent OnInitialized;

    GUI_List listGroup;
    protected List<GUI_SelectionElement> m_elements = new List<GUI_SelectionElement>();
    protected List<GUI_SelectionElement> m_selectedElements = new List<GUI_SelectionElement>();

    public List<GUI_SelectionElement> Elements { get { return m_elements; } }
    public List<GUI_SelectionElement> SelectedElements { get { return m_selectedElements; } }

    protected virtual void OnSelectElement(GUI_SelectionElement element)
    {
    }

    void OnEnable()
    {
        Initialize();
    }

    // 비활성화 되었을때.
    void OnDisable()
    {
        if (!changeselectWhenEnable && !CommonUtil.IsEmpty(m_selectedElements))
        {
            // Only the first selected element is remembered, so with multiselect the other
            // selections are not restored.
            defaultSelect_byLastSelect = m_selectedElements[0];
        }
    }

    /// <summary>
    /// Runs on both OnEnable and Start; a default element that is already selected is not selected
    /// again, which with deselectWhenSelect would toggle it off.
    /// </summary>
    protected void Initialize()
    {
        if (clearWhenEnable)
            ClearSelected();

        var defaultSelect = defaultSelected;

        // 마지막 선택값을 기본 선택값으로 처리합니다.
        if (defaultSelect_byLastSelect != null)
            defaultSelect = defaultSelect_byLastSelect;

        // Every other registered element gets OccurDeselected, including ones that were never
        // selected, so all visuals start from a reset state.
        foreach (var element in m_elements)
        {
            if (element == defaultSelect)
                continue;

            element.OccurDeselected();
        }

        if (defaultSelect != null && !m_selectedElements.Contains(defaultSelect))
            Select(defaultSelect);
        
        OnInitialized.Invoke();
    }

    void Start()
    {
        Initialize();
    }

    void OpenWindow()
    {
        if (resetByOpenWindow)
        {
            // Forgets the remembered selection so defaultSelected applies again.
            defaultSelect_byLastSelect = null;
            Initialize();
        }
    }

    public void RegistElement(GUI_SelectionElement element)
    {
        // A duplicate registration is ignored. A new element fires OccurDeselected so its visuals
        // start unselected.
        if (m_elements.Exists(r => r == element))
            return;

        m_elements.Add(element);

        // 요소가 추가됐을때 컨텐츠 팝업에 선택되어 있는 것이 판별되지 않는 문제를 해결합니다.
        element.OccurDeselected();
    }

    public void UnregistElement(GUI_SelectionElement element)
    {
        m_elements.Remove(element);
    }

    public void Select(string name)
    {
        // Selects the first element whose GameObject name matches; with no match, nothing changes.
        for (int i = 0; i < Elements.Count; ++i)
        {
            if (Elements[i].name == name)
            {
                Select(Elements[i]);
                break;
            }
        }
    }

    /// <summary>
    /// A unique element that is already the only selection is ignored, so repeated clicks cannot
    /// toggle it off even with deselectWhenSelect.
    /// </summary>
    public void Select(GUI_SelectionElement element)
    {
        // 중복 클릭을 방지합니다.
        if (element.unique && m_selectedElements.Count == 1 && m_selectedElements.Find(r => r == element) != null)
            return;
        
        // Registering here lets elements that never joined in Awake still be selected.
        RegistElement(element);

        // 반복 클릭해서 선택을 없애야 하는 형태.
        if (deselectWhenSelect && m_selectedElements.Contains(element))
        {
            // Toggle-off path. If the selection empties and defaultSelected is unique, the default
            // is selected again, so such a group never stays empty.
            _Deselect(element);

            // 선택된 게 하나도 없을 때, 기본 선택 값이 unique로 되어 있다면.
            if (CommonUtil.IsEmpty(m_selectedElements) && defaultSelected != null && defaultSelected.unique)
                _Select(defaultSelected);

            return;
        }
        else
        {
            // In single-select mode, or for a unique element, every other selection is removed
            // with OccurDeselected. DeselectedAll is not raised on this path.
            if (!multiselect || element.unique)
            {
                m_selectedElements.RemoveAll(
                    r =>
                    {
                        if (r == element)
                            return false;

                        r.OccurDeselected();
                        return true;
                    }
                );

            }
            else if (multiselect)
            {
                // In multiselect mode, a non-unique element removes only unique selections.
                // Example: selected {A, U} with U unique; clicking B gives {A, B}.
                m_selectedElements.RemoveAll(
                    r =>
                    {
                        if (r == element)
                            return false;

                        if (r.unique)
                        {
                            r.OccurDeselected();
                            return true;
                        }

                        return false;
                    }
                );
            }
        }

        _Select(element);
    }

    /// <summary>
    /// The Contains check makes OccurSelected fire once per selection. OnSelectElement is the hook
    /// for subclasses.
    /// </summary>
    void _Select(GUI_SelectionElement element)
    {
        if (m_selectedElements.Contains(element))
            return;

        m_selectedElements.Add(element);

        element.OccurSelected();
        OnSelectElement(element);

        if (!changeselectWhenEnable)
            defaultSelect_byLastSelect = element;
    }

    void _Deselect(GUI_SelectionElement element)
    {
        if (!m_selectedElements.Contains(element))
            return;

        m_selectedElements.Remove(element);
        element.OccurDeselected();

        // DeselectedAll fires only when this removal empties the list.
        if (m_selectedElements.Count == 0)
            DeselectedAll.Invoke();
    }

    public void Deselect(GUI_SelectionElement element)
    {
        // Deselecting also registers the element, as Select does.
        RegistElement(element);
        _Deselect(element);
    }

    public void ClearSelected()
    {
        // An empty selection returns early, so DeselectedAll is not raised again.
        if (m_selectedElements.Count == 0)
            return;

        m_selectedElements.ForEach(r =>
        {
            r.OccurDeselected();

        });

        m_selectedElements.Clear();

        DeselectedAll.Invoke();
    }

    // 선택 중인 요소에 메시지를 전송합니다.
    public void SendMessageToSelected(string method)
    {
        foreach(var element in m_selectedElements)
        {
            element.SendMessage(method);
        }
    }

    /// <summary>
    /// Re-fires Selected for the current selection without changing it.
    /// </summary>
    public void Reselect()
    {
        if (m_selectedElements.Count == 0)
            return;

        m_selectedElements.ForEach(r =>
        {
            r.OccurSelected();
        });
    }

    /// <summary>
    /// Looks first at a GUI_List on this object and takes the selection element under its first
    /// active entry. Otherwise it uses the first active registered element. With neither, nothing
    /// is selected.
    /// </summary>
    public void SelectFirstActive()
    {
        GUI_SelectionElement firstActiveElement = null;

        if (listGroup == null)
            listGroup = GetComponent<GUI_List>();

        if (listGroup != null)
        {
            var firstActiveObject = CommonUtil.Find(listGroup.guiElements, r => r.gameObject.activeInHierarchy);

            if (firstActiveObject != null)
                firstActiveElement = firstActiveObject.GetComponentInChildren<GUI_SelectionElement>();
        }

        if (firstActiveElement == null)
        {
            firstActiveElement = m_elements.Find(r => r.gameObject.activeInHierarchy == true);
        }

        if (firstActiveElement == null)
            return;

        Select(firstActiveElement);
    }
};
