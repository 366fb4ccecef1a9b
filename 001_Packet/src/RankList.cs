/*
 * Keeps ranked entries sorted by a supplied comparer and numbers them competition-style, so tied
 * entries share a rank and the next rank skips past them. Initialize must run first, because the
 * list is null until then; it stores the list and comparer, sorts, and numbers every entry.
 * ChangeData swaps one entry for another by binary insertion and renumbers the whole list. Writers
 * hold the write lock and both GetRange overloads hold the read lock, returning copied slices that
 * callers can use after the lock is released.
 */
using System.Collections.Generic;
using System.Threading;

public class RankList<T> where T : RankData
{
    public RankList()
    {
        
    }

    public int Count
    {
        get { return datas.Count; }
    }

    /// <summary>
    /// The list is kept by reference and sorted in place, so later ChangeData calls modify the
    /// caller's own list object.
    /// </summary>
    public void Initialize(List<T> datas, IComparer<T> compare)
    {
        rwlockRanks.EnterWriteLock();
        try
        {
            this.datas = datas;
            this.compare = compare;
            this.datas.Sort(compare);
            RankReorder();
        }
        finally
        {
            rwlockRanks.ExitWriteLock();
        }
    }

    /// <summary>
    /// A null oldData skips removal and a null newData skips insertion; either way every rank is
    /// recomputed. List.Remove drops only the first equal entry.
    /// </summary>
    public void ChangeData(T oldData, T newData)
    {
        rwlockRanks.EnterWriteLock();
        try
        {
            if (oldData != null)
            {
                datas.Remove(oldData);
            }
            InsertSorted(newData);
            RankReorder();
        }
        finally
        {
            rwlockRanks.ExitWriteLock();
        }
    }

    /// <summary>
    /// Returns null when empty. count is clamped to the end, so startIndex 8 and count 5 on 10
    /// entries yields indices 8 and 9. A startIndex past the end turns count negative, and
    /// List.GetRange throws.
    /// </summary>
    public List<T> GetRange(int startIndex, int count)
    {
        if (Count == 0)
        {
            return null;
        }
        
        List<T> copiedDatas = null;
        rwlockRanks.EnterReadLock();
        try
        {
            if (startIndex+count > datas.Count)
            {
                count = datas.Count - startIndex;
            }
            copiedDatas = datas.GetRange(startIndex, count);
        }
        finally
        {
            rwlockRanks.ExitReadLock();
        }
        
        return copiedDatas;
    }

    public List<T> GetRange(IFindRankRange<T> find)
    {
        if (Count == 0)
        {
            return null;
        }

        List<T> copiedDatas = null;

        rwlockRanks.EnterReadLock();
        try
        {
            // Both searches assume find.Compare is negative before the wanted span, zero inside it
            // and positive after it. When nothing matches, end is start minus one and an empty
            // list is returned.
            int start = FindStartIndex(find);
            int end = FindEndIndex(find);
            
            copiedDatas = datas.GetRange(start, end - start + 1);
        }
        finally
        {
            rwlockRanks.ExitReadLock();
        }

        return copiedDatas;
    }

    /// <summary>
    /// Binary search for the first index whose comparison is not negative.
    /// </summary>
    private int FindStartIndex(IFindRankRange<T> find)
    {
        int min = 0;
        int max = datas.Count-1;
        if (max < 0)
        {
            return 0;
        }

        while (true)
        {
            if (min > max)
            {
                return min;
            }

            int pivot = (max + min) / 2;
            int compResult = find.Compare(datas[pivot]);
            if (compResult < 0)
            {
                min = pivot + 1;
            }
            else
            {
                max = pivot - 1;
            }
        }
    }

    /// <summary>
    /// Binary search for the last index whose comparison is zero or negative.
    /// </summary>
    private int FindEndIndex(IFindRankRange<T> find)
    {
        int min = 0;
        int max = datas.Count - 1;
        if (max < 0)
        {
            return 0;
        }

        while (true)
        {
            if (min > max)
            {
                return max;
            }

            int pivot = (max + min) / 2;
            int compResult = find.Compare(datas[pivot]);
            if (compResult <= 0)
            {
                min = pivot + 1;
            }
            else
            {
                max = pivot - 1;
            }
        }
    }

    /// <summary>
    /// InsertSorted leaves new entries at rank zero, so ties involving them are decided by the
    /// comparer; otherwise equal old ranks mean a tie. Example: old ranks 1, 1, 2 become 1, 1, 3,
    /// since nextRank grows by 1 plus sameCount 1.
    /// </summary>
    private void RankReorder()
    {
        int currentRank = 0;
        int nextRank = 1;
        int preRank = 0;

        int sameCount = 0;

        for (int i = 0; i < datas.Count; i++)
        {
            T data = datas[i];
            if (i == 0)
            {
                preRank = data.rank;
                data.rank = nextRank;
            }
            else if (data.rank == 0 || preRank == 0)
            {
                preRank = data.rank;

                if (compare.Compare(datas[i - 1], data) == 0)
                {
                    ++sameCount;
                    data.rank = nextRank;
                }
                else
                {
                    nextRank += 1 + sameCount;
                    sameCount = 0;
                    data.rank = nextRank;
                }
            }
            else if (data.rank == preRank)
            {
                sameCount++;
                data.rank = nextRank;
            }
            else
            {
                preRank = data.rank;

                nextRank += 1 + sameCount;
                sameCount = 0;
                data.rank = nextRank;
            }
        }
    }

    private int InsertSorted(T newData)
    {
        if (newData == null)
        {
            return -1;
        }

        // Rank zero marks the entry as new, so RankReorder places it by the comparer instead of by
        // its stale rank.
        newData.rank = 0;

        int min = 0;
        int max = datas.Count-1;
        if (max < 0)
        {
            datas.Add(newData);
            return 0;
        }

        while (true)
        {
            if (min > max)
            {
                datas.Insert(min, newData);
                return min;
            }

            int pivot = (max + min) / 2;
            int compResult = compare.Compare(datas[pivot], newData);
            if (compResult == 0)
            {
                datas.Insert(pivot, newData);
                return pivot;
            }
            else if (compResult < 0)
            {
                min = pivot + 1;
            }
            else
            {
                max = pivot - 1;
            }
        }
    }

    private List<T> datas;
    private IComparer<T> compare;
    private ReaderWriterLockSlim rwlockRanks = new ReaderWriterLockSlim();
}
