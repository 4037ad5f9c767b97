// Stand-in for the maker's package FenraRo.DbTransfer, which can't be had: only what src/ uses.
using System;

namespace FenraRo.DbTransfer
{
    /// <summary>
    /// Orders a record type in a data transfer: its type order and its place among the transfers.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TransferDataInfoAttribute : Attribute
    {
        public TransferDataInfoAttribute(int typeorder, int transferOrder)
        {
            TypeOrder = typeorder;
            TransferOrder = transferOrder;
        }

        public int TypeOrder { get; }

        public int TransferOrder { get; }
    }
}
