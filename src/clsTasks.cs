/*
 * Groups enums, with no logic, that classify a task's status, reply status, transaction type and
 * source document kind.
 */
using System.Windows.Forms;

namespace FenroTra
{
	public static class clsTasks
	{
		/// <summary>
		/// Members take default integer values in declaration order, so inserting one renumbers
		/// those after it.
		/// </summary>
		public enum TaskStatus
		{
			New,
			Open,
			Closed,
			ClosedBySender,
			ClosedByRec,
			Completed
		}

		public enum TaskReplyStatus
		{
			Replied,
			RepliedBySender,
			RepliedByRec
		}

		public enum TaskTransactionType
		{
			New,
			Current
		}

		public enum TaskFromDoc
		{
			CUSTOMER,
			SUPPLIER,
			GRV,
			CREDITNOTE,
			PURCHASEORDER,
			QUOTATION,
			INVOICE,
			JOBCARD,
			LEGALYARMED,
			INVENTORY,
			FAREGISTER,
			BACKORDER,
			NONE
		}
	}
}
