/*
 * Enumerations for client database log entry kinds, transaction kinds and transaction statuses.
 */
namespace Fenrofen.Node.Client.Data
{
    public enum LogEntryType { 
        /// <summary>
        /// Undefined is first, so it is the enum's default value zero.
        /// </summary>
        Undefined, 
        Audit, 
        Info, 
        Error 
    }

    //#transaction types
    public enum TransactionType { 
        Solicit, 
        Submit, 
        Notify 
    }
    //#transaction statuses
    public enum TransactionStatusType { 
        /// <summary>
        /// Undefined is zero, so an unset status reads as Undefined.
        /// </summary>
        Undefined, 
        Received, 
        Pending, 
        Processed, 
        Completed, 
        Failed 
    }
}
