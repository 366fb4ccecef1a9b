/*
 * Base for lists that map a variable number of data entries onto a fixed pool of reusable GUI
 * element objects, optionally split into pages. SetListCount stores the entry count, grows the
 * pool by cloning a template when auto-scaling, clamps the page and updates the page buttons, then
 * RefreshList positions each element and hands it to the subclass's InitList with its data index.
 * Optional manual placement lays elements out in a row or column and resizes the parent to fit,
 * and UnityEvents report refreshes and whether the list is empty.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Sirenix.OdinInspector;
using UnityEngine.EventSystems;

public abstract class GUI_List : MonoBehaviour
{
    [SerializeField]
    public GameObject[] guiElements;

    [SerializeField]
    [ShowIf("paged")]
    protected Button nextPage;

    [SerializeField]
    [ShowIf("paged")]
    protected Button prevPage;

    [SerializeField]
    protected bool autoScaleWithFirstElement = false;

    [SerializeField]
    [ShowIf("autoScaleWithFirstElement")]
    protected GameObject parentElement;

    [ShowIf("autoScaleWithFirstElement")]
    public GameObject autoScaleObject;

    public UnityEvent ListRefreshed;
    public UnityEvent ListEmpty;
    public UnityEvent ListNotEmpty;

    public bool setPosition = false;

    public enum LayoutType
    {
        Vertical,
        Horizontal
    }

    public LayoutType layoutType;
    [HideInInspector] public GridLayoutGroup gridLayoutGroup;
    Vector2 layoutSize;


    [SerializeField]
    [ShowIf("autoScaleWithFirstElement")]
    protected int reserveCount = 1;

    public bool paged = true;
    public float positionSpace = 10;

    int _page = 0;

    /// <summary>
    /// When paged, setting the page refreshes the buttons and clamps to the valid range, so
    /// stepping past either end snaps back; it does not call RefreshList.
    /// </summary>
    int page
    {
        set
        {
            if (!paged)
                Debug.Log("this object is not page based");

            _page = value;
            InitPageButtons();
        }

        get
        {
            return _page;
        }
    }

    /// <summary>
    /// Number of data entries, not elements; read by paging, the empty events and placement.
    /// </summary>
    int count;

    /// <summary>
    /// 최초 초기화시 해야할 작업(event,sprite 등의 component 호출 등..)등을 미리 수행
    /// </summary>
    public abstract void InitList(GameObject gui, int index);

    public void ReserveElement(int count)
    {
        if (!autoScaleWithFirstElement)
        {
            return;
        }

        // The pool only grows; a smaller count keeps every existing element in use.
        if (guiElements.Length < count)
        {
            //이미 있는 엘리먼트를 복사해놓는다.
            GameObject[] copy = guiElements;

            guiElements = new GameObject[count];
            for (int i = 0; i < copy.Length; i++)
                guiElements[i] = copy[i];

            //스케일링 대상
            GameObject scaleTarget = guiElements[0];
            if (autoScaleObject != null)
                scaleTarget = autoScaleObject;

            if (scaleTarget == null)
                return;

            //부족한 만큼 신규 생성
            for (int i = copy.Length; i < count; i++)
            {
                var newObj = Object.Instantiate(scaleTarget.gameObject);

                // Clones go under parentElement when set, otherwise beside the template; passing
                // false to SetParent keeps the template's local position, rotation and scale.
                Transform parent = parentElement != null ? parentElement.transform : null;
                if (parent == null)
                    parent = scaleTarget.transform.parent;

                newObj.transform.SetParent(parent, false);
                if (!newObj.activeSelf)
                    newObj.SetActive(true);

                OnCreateElement(newObj);

                guiElements[i] = newObj;
            }
        }
    }

    protected virtual void OnCreateElement(GameObject newElem)
    {
    }

    public void NextPage()
    {
        page += 1;
    }

    public void PrevPage()
    {
        page -= 1;
    }

    void InitPageButtons()
    {
        if (paged == false)
            return;

        // Zero-based last page, i.e. ceil(count / elements) - 1; e.g. 23 entries over 10 elements
        // gives 2 + 1 - 1 = 2, while 0 entries gives -1, clamped to 0 below.
        int maxPage = count / guiElements.Length + ((count % guiElements.Length) > 0 ? 1 : 0) - 1;

        if (maxPage < 0)
            maxPage = 0;

        if (prevPage)
            prevPage.interactable = page > 0;

        if (nextPage)
            nextPage.interactable = page < maxPage;

        _page = Mathf.Clamp(page, 0, maxPage);
    }

    public void SetListCount(int _count)
    {
        count = _count;
        // 개수 변경 이전에 할당된 엘리먼트가 충분한지 확인.
        ReserveElement(_count);

        // InitPageButtons reads the new count to clamp the current page before RefreshList uses
        // that page for its start index.
        InitPageButtons();
        
        RefreshList();

        RefreshListEmpty(_count);
    }

    public void RefreshListEmpty(int _count)
    {
        // The choice uses the stored count field; the argument is not read.
        if (count == 0)
        {
            ListEmpty.Invoke();
        }
        else
        {
            ListNotEmpty.Invoke();
        }
    }

    

    public void RefreshList()
    {
        // activeSelf checks only this object; when it is inactive nothing is drawn and
        // ListRefreshed does not fire.
        if (!gameObject.activeSelf)
            return;

        int startIndex = 0;
        // Page p shows entries from p times the element count; e.g. page 2 with 10 elements starts
        // at data index 20.
        if (paged)
            startIndex = guiElements.Length * page;

        for (int i = 0; i < guiElements.Length; i++)
        {
            SetPosition(guiElements[i], i, startIndex + i);
            SetSize();
            // Elements on the last page past count still get InitList, with data indexes that have
            // no entry.
            InitList(guiElements[i], startIndex + i);
        }
        SetSize();

        ListRefreshed.Invoke();
    }

    public void SetSize()
    {
        if (!setPosition)
            return;

        if (parentElement == null)
            return;

        // On a paged list this becomes the entries on the current page; e.g. 23 entries over 10
        // elements: pages 0 and 1 use 10, page 2 uses 23 - 20 = 3.
        int count = this.count;
        if (paged)
        {
            if (this.count >= guiElements.Length * (page + 1))
            {
                count = guiElements.Length;
            }
            else
            {
                count = this.count - guiElements.Length * page;
            }
        }

        RectTransform rt = parentElement.transform as RectTransform;
        if (rt == null)
            return;

        if (guiElements.IsEmpty())
            return;

        // Every element is sized as the first one.
        RectTransform rectTraEle = guiElements[0].transform as RectTransform;
        float height = rectTraEle.rect.height;
        float width  = rectTraEle.rect.width;

        Vector2 size = rt.sizeDelta;

        if (gridLayoutGroup != null)
        {
            //ignore...
        }
        else if (layoutType == LayoutType.Horizontal)
        {
            // Each element takes its width plus positionSpace; e.g. 3 elements 100 wide with
            // spacing 10 make the parent 330 wide.
            size.x = (width + positionSpace) * count;
        }
        else if (layoutType == LayoutType.Vertical)
        {
            size.y = (height + positionSpace) * count;
        }

        rt.sizeDelta = size;
    }

    public void RefreshPosition()
    {
        if (!gameObject.activeSelf)
            return;
        
        int startIndex = 0;
        if (paged)
            startIndex = guiElements.Length * page;

        for (int i = 0; i < guiElements.Length; i++)
        {
            SetPosition(guiElements[i], i, startIndex + i);
        }
        SetSize();
    }

    /// <summary>
    /// GUI List 내의 빈 ui에 배치될 object들간의 간격을 재조정하는 함수. 
    /// </summary>
    public virtual void SetPosition(GameObject gui, int uiIndex, int objIndex)
    {
        if (!setPosition)
            return;

        if (parentElement != null)
        {
            RectTransform rtf = parentElement.transform as RectTransform;

            if (rtf != null)
            {
                layoutSize = rtf.sizeDelta;
            }
        }

        // 배치될 object의 개수가 부족한 경우에는 ui의 첫번째 위치에 이동시킴.
        if (count <= objIndex)
        { 
            gui.transform.localPosition = Vector3.zero;
            return;
        }
   
        RectTransform element = gui.transform as RectTransform;
        if (element == null)
            return;

        Vector2 pos = Vector2.zero;

        // ui의 pivot에 따라서 서로간의 간격을 조정.
        Rect rect = element.rect;

        // With a GridLayoutGroup set, pos stays zero and placement is left to the grid.
        if (gridLayoutGroup != null)
        {
            //ignore...
        }
        else if (layoutType == LayoutType.Horizontal)
        {
            // e.g. width 100, spacing 10 and pivot 0.5 put element 2 at x = 110 * 2.5 = 275 from
            // the parent's anchor.
            pos.x = (rect.width  + positionSpace) * (uiIndex + element.pivot.x);
            pos.y = -element.pivot.y * rect.height;

            layoutSize.x = (rect.width + positionSpace) * (uiIndex + 1);
        }
        else if (layoutType == LayoutType.Vertical)
        {
            pos.x = element.pivot.x * rect.width;
            // Vertical lists grow downward, hence the negative y; e.g. height 50, spacing 10 and
            // pivot 0.5 put element 1 at y = -60 * 1.5 = -90.
            pos.y = -(rect.height + positionSpace) * (uiIndex + element.pivot.y);

            layoutSize.y = (rect.height + positionSpace) * (uiIndex + 1);
        }

        element.anchoredPosition = pos;
    }
}
