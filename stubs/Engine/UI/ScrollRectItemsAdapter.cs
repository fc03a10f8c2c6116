// Stand-in for the Optimized ScrollView Adapter package (frame8 ScrollRectItemsAdapter8): a plain
// list that makes a views holder for every item, calling the adapter's overrides as the package
// does. Nothing is drawn or scrolled.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace frame8.Logic.Misc.Visual.UI
{
    internal class Imported { }
}

namespace frame8.Logic.Misc.Visual.UI.ScrollRectItemsAdapter
{
    [Serializable]
    public class BaseParams
    {
        /// <summary>The parent of the item views.</summary>
        public RectTransform content;
    }

    public class BaseItemViewsHolder
    {
        public RectTransform root;
        public int itemIndex;

        /// <summary>Makes this holder's view from the prefab.</summary>
        public void Init(RectTransform rootPrefab, int itemIndex)
        {
            root = UnityEngine.Object.Instantiate(rootPrefab);
            this.itemIndex = itemIndex;
        }

        /// <summary>Looks up the views under root; called once the view is in place.</summary>
        public virtual void CollectViews()
        {
        }
    }

    public abstract class ScrollRectItemsAdapter8<TParams, TItemViewsHolder>
        where TParams : BaseParams
        where TItemViewsHolder : BaseItemViewsHolder
    {
        protected TParams _Params;
        private List<TItemViewsHolder> viewsHolders = new List<TItemViewsHolder>();

        public void Init(TParams parameters)
        {
            _Params = parameters;
        }

        public int VisibleItemsCount => viewsHolders.Count;

        public TItemViewsHolder GetItemViewsHolder(int viewsHolderIndex) => viewsHolders[viewsHolderIndex];

        /// <summary>
        /// Gives every item a views holder: a previous one where IsRecyclable allows, else a new one
        /// from CreateViewsHolder under the content parent. Holders left over are destroyed.
        /// </summary>
        public void ChangeItemCountTo(int itemsCount)
        {
            var previous = viewsHolders;
            viewsHolders = new List<TItemViewsHolder>();
            for (int i = 0; i < itemsCount; i++)
            {
                var holder = previous.FirstOrDefault(h => IsRecyclable(h, i, GetItemHeight(i)));
                if (holder != null)
                {
                    previous.Remove(holder);
                    holder.itemIndex = i;
                }
                else
                {
                    holder = CreateViewsHolder(i);
                    holder.root.SetParent(_Params.content, false);
                    holder.CollectViews();
                }
                viewsHolders.Add(holder);
                UpdateViewsHolder(holder);
            }
            foreach (var holder in previous)
                UnityEngine.Object.Destroy(holder.root.gameObject);
        }

        public void ScrollTo(int itemIndex, float normalizedOffsetFromViewportStart = 0, float normalizedPositionOfItemPivotToUse = 0)
        {
        }

        /// <summary>Updates every holder's views from its item again.</summary>
        public void Refresh()
        {
            viewsHolders.ForEach(UpdateViewsHolder);
        }

        protected abstract TItemViewsHolder CreateViewsHolder(int itemIndex);

        protected abstract float GetItemHeight(int index);

        protected abstract float GetItemWidth(int index);

        protected abstract void UpdateViewsHolder(TItemViewsHolder newOrRecycled);

        protected virtual bool IsRecyclable(TItemViewsHolder potentiallyRecyclable, int indexOfItemThatWillBecomeVisible, float heightOfItemThatWillBecomeVisible) => true;
    }
}
