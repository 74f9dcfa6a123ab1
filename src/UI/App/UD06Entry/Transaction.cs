/*
 * Binds the UD06 adapter to the shared single-view UD transaction base. On load it creates and
 * connects the adapter, then gives the base class the view name, the UD06 table and the dataset.
 * Every other override forwards one base-class request to the adapter. The load step must run
 * first, because each override uses the adapter field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ice.Lib;
using Ice.Lib.Customization;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice;
using Ice.Bpm;
using Ice.Core;
using Ice.Lib.Searches;
using Ice.UI;
using Ice.UI.FormFunctions;
using Ice.Proxy.Lib;
using Ice.Adapters;
using Ice.UI.Shared.UDSupport;

namespace Ice.UI.App.UD06Entry
{
	/// <summary>
	/// UD06Entry transaction
	/// </summary>
    public class Transaction : UDSingleViewTransaction
    {
        /// <summary>
        /// Null until the load override assigns it.
        /// </summary>
        private Ice.Adapters.UD06Adapter adapter;
        public Transaction(object Sender) : base(Sender)
        {
        }
        
        /// <summary>
        /// Override in derived class. Called after the framework has completed initialization, but
        /// just prior to accepting user interactions.
        /// </summary>
        
        protected override void UDSingleViewTransactionLoad(object sender)
        {
            adapter = new UD06Adapter(this);
            try{
                adapter.BOConnect();
            }
            catch (Exception ex){
                ExceptionBox.Show(ex, EpiString.GetString("boError"));
                // On a failed connect the error is shown and the view name, table and dataset stay
                // unset for the base class.
                return;
            }
            viewName = "UD06";
            UDTable = adapter.UD06Data.UD06;
            RowsDataSet = adapter.UD06Data;
		}

        protected override bool AdapterBOConnect()
        {
            return adapter.BOConnect();
		}

        protected override void AdapterClearData()
        {
            adapter.ClearData();
		}

        protected override void AdapterClearList()
        {
            adapter.ClearList();
		}

        protected override bool AdapterGetNew()
        {
            return adapter.GetaNewUD06();
		}

        protected override bool AdapterGetByID(string key1, string key2, string key3, string key4, string key5)
        {
            // The five keys go to the adapter in a single array, in key1 to key5 order.
            return adapter.GetByID(new object[] { key1, key2, key3, key4, key5 });
		}

        protected override bool AdapterUpdate()
        {
            return adapter.Update();
		}

        protected override DialogResult AdapterInvokeSearch(SearchOptions opts)
        {
            return adapter.InvokeSearch(opts);
		}

        protected override bool AdapterDelete(System.Data.DataRow dr)
        {
            return adapter.Delete(dr);
		}

        protected override void AdapterIgnoreConstraint()
        {
            // This switches off constraint checking for the whole UD06 dataset, not only the UD06
            // table.
            adapter.UD06Data.EnforceConstraints = false;
        }
    }
}
