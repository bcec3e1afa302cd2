/*
 * Lists transactions as rows showing type, time, date, location and the discount total as
 * currency. Each holder saves its savings text colors when it is created. It then paints negative
 * totals red and restores the saved colors for all other totals, so a recycled row does not stay
 * red. SetTransactions swaps the array without refreshing the list.
 */
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Models;
using Text = Pelralix.Mobile.CALVIREL.Resources.Text;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class TransactionAdapter : BaseRecycleViewAdapter
    {
        /// <summary>
        /// ItemCount reads Length from this field, so it must not be null while the list is
        /// attached.
        /// </summary>
        public Transaction[] Transactions;

        public TransactionAdapter(Transaction[] transactions)
        {
            Transactions = transactions;
        }

        public void SetTransactions(Transaction[] transactions)
        {
            Transactions = transactions;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layout_row_transaction, parent, false);
            return new TransactionHolder(itemView);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            Transaction transaction = Transactions[position];
            (holder as TransactionHolder).BindTransaction(transaction);
        }

        public override int ItemCount => Transactions.Length;
    }

    public class TransactionHolder : RecyclerView.ViewHolder
    {
        #region InjectViews
        [InjectView(Resource.Id.textview_transaction_time)]
        private TextView textviewTransactionTime;
        [InjectView(Resource.Id.textview_transaction_date)]
        private TextView textviewTransactionDate;
        [InjectView(Resource.Id.textview_transaction_savings)]
        private TextView textviewTransactionSavings;
        [InjectView(Resource.Id.textview_transaction_type)]
        private TextView textviewTransactionType;
        [InjectView(Resource.Id.textview_transaction_location)]
        private TextView textviewTransactionLocation;
        #endregion

        Transaction _transaction;
        /// <summary>
        /// Captured in the constructor, before any bind changes the color, so a row can be reset
        /// later.
        /// </summary>
        private ColorStateList _defaultSavingsColors;

        public TransactionHolder(View itemView) : base(itemView)
        {
            global::Com.Lilarcor.Cheeseknife.Cheeseknife.Inject(this, itemView);
            _defaultSavingsColors = textviewTransactionSavings.TextColors;
        }

        public void BindTransaction(Transaction transaction)
        {
            textviewTransactionType.Text = transaction.BenefitType; 
            // Time and date come from the same DateTime, each in the current culture's short
            // format.
            textviewTransactionTime.Text = transaction.TransactionDate.ToShortTimeString();
            textviewTransactionDate.Text = transaction.TransactionDate.ToShortDateString();
            textviewTransactionSavings.Text = transaction.DiscountTotal.ToString("c");
            // A negative total is shown in red. Any other total restores the saved colors, because
            // a recycled holder may still be red from an earlier bind.
            if (transaction.DiscountTotal < 0) { textviewTransactionSavings.SetTextColor(Color.Red); } //Show red for negative transaction
            else if (_defaultSavingsColors != null) { textviewTransactionSavings.SetTextColor(_defaultSavingsColors); }
            textviewTransactionLocation.Text = transaction.LocationName;

            _transaction = transaction;
        }
    }
}
