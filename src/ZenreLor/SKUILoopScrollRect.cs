/*
 * Wraps the LoopScrollRect components in an SKUI's loopScrollViews array, found by uiId and itemId
 * through Get, which logs and returns null for an out-of-range id. Data indices cross this API
 * 1-based: GetTransIndex subtracts one before asking the scroll rect, and GetDataIndex adds one to
 * its answer. NextPage, PrePage and FixedPosition work out a first item index, from the currently
 * shown range or a row size, and refill the cells from there.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ZenreLor
{
    public static class SKUILoopScrollRect
{
        public static LoopScrollRect Get(int uiId, int itemId)
        {
            SKUI ui = SKUI.GetUI(uiId);

            if (ui == null)
            {
                return null;
            }

            if (itemId < 0 || itemId >= ui.loopScrollViews.Length)
            {
                SKLog.LogError($"无法找到LoopScrollRect控件uiId:{uiId}, itemId:{itemId}");
                return null;
            }

            return ui.loopScrollViews[itemId];
        }

        public static void SetActive(int uiId, int transId, bool b)
        {
            LoopScrollRect loopScroll = SKUILoopScrollRect.Get(uiId, transId);
            if (loopScroll == null)
            {
                return;
            }

            loopScroll.gameObject.SetActive(b);
        }

        public static void SetTotalCount(int uiId, int itemId, int count)
        {
            LoopScrollRect loopScroll = SKUILoopScrollRect.Get(uiId, itemId);

            if (loopScroll != null)
            {
                // totalCount is also the upper bound that NextPage and FixedPosition use.
                loopScroll.totalCount = count;
            }
        }

        public static void RefillCells(int uiId, int itemId, int start)
        {
            LoopScrollRect loopScroll = SKUILoopScrollRect.Get(uiId, itemId);

            if (loopScroll != null)
            {
                loopScroll.RefillCells(start);
            }
        }

        public static void RefreshCells(int uiId, int itemId)
        {
            LoopScrollRect loopScroll = SKUILoopScrollRect.Get(uiId, itemId);

            if (loopScroll != null)
            {
                loopScroll.RefreshCells();
            }
        }

        public static void SetSelectIndex(int uiId, int itemId, int index)
        {
            LoopScrollRect loopScroll = SKUILoopScrollRect.Get(uiId, itemId);

            if (loopScroll != null)
            {
                loopScroll.SetSelectIndex(index);
            }
        }

        public static void InitSelectIndex(int uiId, int itemId, int index)
        {
            LoopScrollRect loopScroll = SKUILoopScrollRect.Get(uiId, itemId);

            if (loopScroll != null)
            {
                loopScroll.InitSelectIndex(index);
            }
        }

        public static int GetTransIndex(int uiId, int itemId, int dataIndex)
        {
            LoopScrollRect loopScroll = SKUILoopScrollRect.Get(uiId, itemId);

            if (loopScroll != null)
            {
                // The caller's data index is 1-based, so data index 1 is looked up as 0.
                return loopScroll.GetTransIndex(dataIndex - 1);
            }

            return -1;
        }

        public static int GetDataIndex(int uiId, int itemId, int transIndex)
        {
            LoopScrollRect loopScroll = SKUILoopScrollRect.Get(uiId, itemId);

            if (loopScroll != null)
            {
                // The scroll rect's 0-based answer is shifted to 1-based, so 0 comes back as 1.
                return loopScroll.GetDataIndex(transIndex) + 1;
            }

            return -1;
        }

        public static void NextPage(int uiId, int itemId)
        {
            LoopScrollRect loopScroll = SKUILoopScrollRect.Get(uiId, itemId);

            if (loopScroll != null)
            {
                //已经到最后就do nothing
                if (loopScroll.LastEnd() < loopScroll.totalCount)
                {
                    // Worked case with LastStart 0, LastEnd 10 and totalCount 25: num is 10, max
                    // is 16 and the new start is 9, one before the old end. From start 9 and end
                    // 19 the next step would be 18, which is capped to 16.
                    int start = loopScroll.LastStart();
                    int num = loopScroll.LastEnd() - start;
                    int max = loopScroll.totalCount - num + 1;
                    start = start + num - 1;
                    start = start > max ? max : start;
                    loopScroll.RefillCells(start);
                }
            }
        }

        public static void PrePage(int uiId, int itemId)
        {
            LoopScrollRect loopScroll = SKUILoopScrollRect.Get(uiId, itemId);

            if (loopScroll != null)
            {
                // Moves back by one full shown range, with no overlap, and stops at 0: start 18
                // with end 28 refills from 8, and start 5 with end 15 refills from 0.
                int start = loopScroll.LastStart();
                start -= loopScroll.LastEnd() - start;
                start = start < 0 ? 0 : start;
                loopScroll.RefillCells(start);
            }
        }

        public static void FixedPosition(int uiId, int itemId, int curIndex, int norCount, bool isReverse = false)
        {
            LoopScrollRect loopScroll = SKUILoopScrollRect.Get(uiId, itemId);

            if (loopScroll != null)
            {
                // row is curIndex divided by norCount and rounded up, which treats curIndex as
                // 1-based: curIndex 7 with 3 per row gives row 3.
                int row = curIndex / norCount + (curIndex % norCount == 0 ? 0 : 1);

                if (!isReverse)
                {
                    // Refills from the first item of that row, clamped at 0: row 3 starts at 6,
                    // and curIndex 0 gives row 0, which also starts at 0.
                    loopScroll.RefillCells(((row - 1) < 0 ? 0 : (row - 1)) * norCount);
                }
                else
                {
                    // Reverse refills from the start of the next row, row * norCount (9 in the
                    // example). When that passes totalCount, totalCount rounded down to a multiple
                    // of norCount is used instead, so with 8 items it becomes 6.
                    loopScroll.RefillCells(row * norCount > loopScroll.totalCount ? loopScroll.totalCount - (loopScroll.totalCount % norCount) : row * norCount);
                }   
            }
        }

        public static void SetVerticalNormalizedPosition(int uiId, int itemId, float val)
        {
            LoopScrollRect loopScroll = SKUILoopScrollRect.Get(uiId, itemId);
            if (loopScroll != null)
            {
                loopScroll.verticalNormalizedPosition = val;
            }
        }
    }
}
