/*
 * Tracks a set of GUI elements and a list of filters, and decides for each element whether it is
 * shown and interactable by folding every filter's verdict together. Filters come from the IFilter
 * components on a GameObject; each is tagged And or Or, and the list is kept with all And entries
 * ahead of Or ones. Adding or removing filters triggers a pass, and a new element is evaluated on
 * its own. A pass suspends the container's layout and size fitter, re-evaluates each element,
 * counts the visible ones and raises the refresh and empty or not-empty events. Refresh runs only
 * while the component is enabled, and enabling it runs one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

using UnityEngine.UI;

public class GUI_FilterGroup : MonoBehaviour
{
    public interface IFilter
    {
        bool IsVisible(GUI_FilterElement element);
        bool IsInteractable(GUI_FilterElement element);
        void OnAttachToGroup(GUI_FilterGroup group);
        void OnDetachFromGroup(GUI_FilterGroup group);
    }

    public class Filter
    {
        public enum AppendOperation
        {
            And = 0,
            Or,
        }

        public int                  objectID;
        public IFilter              filter;
        public AppendOperation      operation;
    }

    private class FilterElement
    {
        public GUI_FilterElement    element;
        /// <summary>
        /// Last state pushed to the element; null means nothing has been pushed yet, so the first
        /// evaluation always calls a show or hide hook.
        /// </summary>
        public bool?                visible;
        public bool?                interactable;
    }

    private List<Filter>            m_filters       = new List<Filter>();
    private List<FilterElement>     m_elements      = new List<FilterElement>();

    public List<GameObject>         defaultFilters;
    /// <summary>
    /// Reset to zero at the start of each pass and incremented per visible element; its final value
    /// picks between the ListEmpty and ListNotEmpty events.
    /// </summary>
    public int                      visibleCount;

    public GameObject               rootObject;

    /// <summary>
    /// Set whenever an attached filter is a GUIFilter_Item_ForceInclude, so the last one attached
    /// wins; RemoveFilter clears it once no remaining filter is that object.
    /// </summary>
    [HideInInspector]public GUIFilter_Item_ForceInclude forceinclueItem;

    #region Event
    public UnityEvent               onRefresh;
    public UnityEvent               ListEmpty;
    public UnityEvent               ListNotEmpty;
    #endregion

    /// <summary>
    /// Default filters are attached with And, and each attach triggers Refresh.
    /// </summary>
    void Start()
    {
        if (defaultFilters != null)
        {
            foreach (var item in defaultFilters)
            {
                ApplyFilter(item);
            }
        }
    }

    private bool isEnabled = false;
    void OnEnable()
    {
        isEnabled = true;

        Refresh();
    }

    void OnDisable()
    {
        isEnabled = false;
    }

    void OnDestroy()
    {
        if (defaultFilters != null)
        {
            foreach (var item in defaultFilters)
            {
                RemoveFilter(item);
            }
        }
    }

    public void AddElement(GUI_FilterElement element)
    {
        // Duplicates are ignored; a new element is evaluated at once against the current filters,
        // which also bumps visibleCount outside a full pass.
        if (m_elements.Exists(r => r.element == element))   return;

        FilterElement elem      = new FilterElement() { element = element };
        m_elements.Add(elem);

        ApplyFilterToElement(elem);
    }

    public void RemoveElement(GUI_FilterElement element)
    {
        m_elements.RemoveAll(r => r.element == element);
    }

    public void ApplyFilter(GameObject filterObject)
    {
        ApplyFilterWithOperation(filterObject, Filter.AppendOperation.And);
    }

    void ApplyFilterWithOperation(GameObject filterObject, Filter.AppendOperation operation)
    {
        if (filterObject == null)               return;

        // Each GameObject is attached at most once, keyed by instance ID; a second call does
        // nothing, even with a different operation.
        if (m_filters.Exists(r => r.objectID == filterObject.GetInstanceID()))  return;

        // One Filter entry is added per IFilter component, all sharing the object's ID, so
        // RemoveFilter detaches them together.
        IFilter[] temp      = filterObject.GetComponents<IFilter>();

        foreach (var item in temp)
        {
            m_filters.Add(new Filter()
            {
                objectID        = filterObject.GetInstanceID(),
                filter          = item,
                operation       = operation,
            });

            item.OnAttachToGroup(this);

            if(item as GUIFilter_Item_ForceInclude != null)
            {
                this.forceinclueItem = item as GUIFilter_Item_ForceInclude;
            }
        }

        // Moves Or entries behind And entries; the relative order within each group is not
        // guaranteed. Example: A(And), B(Or), C(And) become A, C, B and evaluate as (A && C) || B.
        m_filters.Sort((l, r) =>
        {
            if (l.operation == Filter.AppendOperation.Or && r.operation == Filter.AppendOperation.Or) return 0;
            if (l.operation == Filter.AppendOperation.Or && r.operation != Filter.AppendOperation.Or) return 1;
            if (l.operation != Filter.AppendOperation.Or && r.operation == Filter.AppendOperation.Or) return -1;
            return 0;
        });

        Refresh();
    }

    public void ApplyFilterOr(GameObject filterObject)
    {
        ApplyFilterWithOperation(filterObject, Filter.AppendOperation.Or);
    }

    public void RemoveFilter(GameObject filterObject)
    {
        if (filterObject == null)   return;

        int removeTemp      = m_filters.RemoveAll(r =>
        {
            if (r.objectID == filterObject.GetInstanceID())
            {
                r.filter.OnDetachFromGroup(this);
                return true;
            }
            return false;
        });

        if (removeTemp == 0)        return;

        // Keeps forceinclueItem only if some remaining filter, cast to the force-include type,
        // compares equal to it.
        bool existTemp      = m_filters.Exists(r => r.filter as GUIFilter_Item_ForceInclude == forceinclueItem);

        if (!existTemp)
        {
            forceinclueItem = null;
        }

        Refresh();
    }

    public void ClearFilter()
    {
        // Every filter gets OnDetachFromGroup before the list is emptied.
        m_filters.ForEach(item =>
        {
            item.filter.OnDetachFromGroup(this);
        });

        m_filters.Clear();

        Refresh();
    }

    public void Refresh()
    {
        if (!isEnabled)                 return;

        DoRefresh(false);
    }

    private void DoRefresh(bool force)
    {
        // Without rootObject, the parent of the first element is treated as the container whose
        // layout is suspended.
        GameObject go       = rootObject;

        if (go == null && m_elements.Count > 0)
            go              = m_elements[0].element.transform.parent.gameObject;

        LayoutGroup layout  = null;
        ContentSizeFitter fitter    = null;
        if (go != null)
        {
            layout          = go.GetComponent<LayoutGroup>();
            fitter          = go.GetComponent<ContentSizeFitter>();
        }

        // Layout and fitter are off while elements change and are switched back on afterwards, so
        // the container is laid out after all changes rather than during them.
        if (layout != null) layout.enabled  = false;
        if (fitter != null) fitter.enabled  = false;

        visibleCount        = 0;
        foreach (var item in m_elements)
        {
            ApplyFilterToElement(item, force);
        }

        if (layout != null) layout.enabled  = true;
        if (fitter != null) fitter.enabled  = true;

        if (onRefresh != null) onRefresh.Invoke();
        RefreshListEmpty(visibleCount);
    }


    private void RefreshListEmpty(int _count)
    {
        if (_count == 0)
        {
            if (ListEmpty != null)
                ListEmpty.Invoke();
        }
        else
        {
            if (ListNotEmpty != null)
                ListNotEmpty.Invoke();
        }
    }

    /// <summary>
    /// Yields null once per requested frame and then invokes the callback; it has to be started as
    /// a coroutine to wait.
    /// </summary>
    IEnumerator CallNextFrame(int frame, Action p)
    {
        for (int i = 0; i < frame; i++)
        {
            yield return null;
        }
        p();
    }

    /// <summary>
    /// The first filter's result seeds the fold whatever its operation, and each later filter is
    /// combined left to right using its own operation; with no filters, every element is visible
    /// and interactable.
    /// </summary>
    void ApplyFilterToElement(FilterElement elem, bool forceRefresh = false)
    {
        bool visible            = true;
        bool interactable       = true;

        if (m_filters.Count > 0)
        {
            visible             = m_filters[0].filter.IsVisible(elem.element);
            interactable        = m_filters[0].filter.IsInteractable(elem.element);
            for (int i = 1; i < m_filters.Count; i++)
            {
                Filter filter       = m_filters[i];
                switch (filter.operation)
                {
                    case Filter.AppendOperation.And: visible = visible && filter.filter.IsVisible(elem.element); interactable = interactable && filter.filter.IsInteractable(elem.element); break;
                    case Filter.AppendOperation.Or: visible = visible || filter.filter.IsVisible(elem.element); interactable = interactable || filter.filter.IsInteractable(elem.element); break;
                }
            }
        }

        // Hooks fire only on the first evaluation, on a change of state, or when forced, as
        // ForceRefreshAll does.
        if (!elem.visible.HasValue || elem.visible.Value != visible || forceRefresh)
        {
            if (visible)    elem.element.OccurShow();
            else            elem.element.OccurHide();
            elem.visible    = visible;
        }

        if (!elem.interactable.HasValue || elem.interactable.Value != interactable || forceRefresh)
        {
            if (interactable)   elem.element.OccurInteractable();
            else                elem.element.OccurUninteractable();
            elem.interactable   = interactable;
        }

        if (visible)    ++visibleCount;
    }

    /// <summary>
    /// Runs a pass even while disabled and re-fires every show, hide and interactable hook.
    /// </summary>
    public void ForceRefreshAll()
    {
        DoRefresh(true);
    }
}
