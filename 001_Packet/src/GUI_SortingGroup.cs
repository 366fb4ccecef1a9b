/*
 * Orders UI elements by stacked comparers. Elements register in Awake with an assigned group or
 * one found among their parents. ApplySort adds every IComparer component of a GameObject once per
 * object and keeps the sorts in ascending Priority. Refresh runs one stable insertion sort per
 * comparer in that order, writes the result into sibling indices, and raises onRefresh.
 */
using System;
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUI_SortingElement : MonoBehaviour
{
    public GUI_SortingGroup m_group;

	void Awake()
    {
        if (m_group == null)
            m_group = GetComponentInParent<GUI_SortingGroup>();

        if (m_group != null)
            m_group.RegistElement(this);
    }

	void OnDestroy()
    {
        if (m_group != null)
            m_group.UnregistElement(this);
    }
};

public class GUI_SortingGroup : MonoBehaviour
{
    public Transform m_sortingRoot;
    public UnityEvent onRefresh;

    public enum Order
    {
        Ascending,
        Descending,
    }

    public interface IComparer
    {
        int Priority { get; }
        int Compare(GUI_SortingElement lhs, GUI_SortingElement rhs);
    }

    public class Sort
    {
        public int instanceID;
        public IComparer comparer;
    }

    private List<Sort> m_sorts = new List<Sort>();
    private List<GUI_SortingElement> m_elements = new List<GUI_SortingElement>();

    public void RegistElement(GUI_SortingElement element)
    {
        m_elements.Add(element);
    }

    public void UnregistElement(GUI_SortingElement element)
    {
        m_elements.Remove(element);
    }

    public void ApplySort(GameObject obj)
    {
        if (obj == null)
            return;

        // An object already applied is ignored. RemoveSort later drops all of its comparers by the
        // same instance ID.
        if (m_sorts.Exists(r => r.instanceID == obj.GetInstanceID()))
            return;

        var comparers = obj.GetComponents<IComparer>();

        foreach (var comparer in comparers)
        {
            m_sorts.Add(new Sort()
            {
                instanceID = obj.GetInstanceID(),
                comparer = comparer,
            });
        }

        // Each pass is stable, so the highest-Priority comparer runs last and decides the order,
        // and earlier passes only break its ties. Example: priority 1 by name, priority 2 by level
        // gives order by level, ties by name.
        m_sorts.Sort((lhs, rhs) => lhs.comparer.Priority.CompareTo(rhs.comparer.Priority));

        Refresh();
    }

    public void RemoveSort(GameObject obj)
    {
        m_sorts.RemoveAll(r => r.instanceID == obj.GetInstanceID());
        Refresh();
    }

    public void Refresh()
    {
        // 적용된 정렬 기능에 따라 콘텐츠 순서를 배치합니다.
        foreach (var sort in m_sorts)
        {
            InsertionSort(m_elements, sort.comparer.Compare);
        }

        // 콘텐츠가 정렬됐을 때, 루트에도 반영시킵니다.
        for (int i = 0; i < m_elements.Count; ++i)
        {
            // Sibling index i mirrors list position i, so the sorted order shows in the hierarchy.
            m_elements[i].transform.SetSiblingIndex(i);
        }

        if (onRefresh != null)
            onRefresh.Invoke();
    }

    public void InsertionSort<T>(IList<T> list, Comparison<T> comparison)
    {
        if (list == null)
            return;

        if (comparison == null)
            return;

        int count = list.Count;
        for (int j = 1; j < count; j++)
        {
            T key = list[j];

            int i = j - 1;
            // The strict > keeps equal elements in their existing order. Example: [3,1,2] becomes
            // [1,3,2] at j=1, then [1,2,3] at j=2.
            for (; i >= 0 && comparison(list[i], key) > 0; i--)
            {
                list[i + 1] = list[i];
            }
            list[i + 1] = key;
        }
    }
};
