// Stands in for Xamarin.Forms.Extended's InfiniteScrollCollection: an ObservableCollection that loads its next
// page through OnLoadMore while OnCanLoadMore allows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Xamarin.Forms.Extended
{
    public class InfiniteScrollCollection<T> : ObservableCollection<T>
    {
        bool isLoadingMore;

        public Func<Task<IEnumerable<T>>> OnLoadMore { get; set; }

        public Func<bool> OnCanLoadMore { get; set; }

        public bool IsLoadingMore
        {
            get => isLoadingMore;
            private set
            {
                isLoadingMore = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsLoadingMore)));
            }
        }

        /// <summary>Adds what OnLoadMore returns; does nothing while a load runs or when OnCanLoadMore says no.</summary>
        public async Task LoadMoreAsync()
        {
            if (IsLoadingMore || OnLoadMore == null || OnCanLoadMore?.Invoke() == false) return;
            IsLoadingMore = true;
            try
            {
                foreach (T item in await OnLoadMore() ?? new T[0]) Add(item);
            }
            finally
            {
                IsLoadingMore = false;
            }
        }
    }
}
