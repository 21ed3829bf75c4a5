/*
 * VoucherSetting: the payment accounts offered when paying a voucher, kept per voucher kind and
 * book (for a POS card: "POS" and the card id).
 */
using System.Data;
using Npgsql;

namespace ALTENIX.BL
{
    class VoucherSetting
    {
        DL.DataAccessLayer DAL = new DL.DataAccessLayer();

        /// <summary>[0] account id, [1] account name.</summary>
        public DataTable GetCashPayMethodtoApplyPay(string vocher, string book)
        {
            return DAL.SelectData(@"SELECT p.acc_id, a.acc_name FROM voucher_pay_account p JOIN accounts a ON a.id = p.acc_id
                WHERE p.vocher = @vocher AND p.book = @book ORDER BY p.acc_id",
                new NpgsqlParameter("@vocher", vocher), new NpgsqlParameter("@book", book));
        }

        public int AddCashPayMethod(string vocher, string book, string accID)
        {
            return DAL.ExecuteCommand("INSERT INTO voucher_pay_account (vocher, book, acc_id) VALUES (@vocher, @book, @acc) ON CONFLICT DO NOTHING",
                new NpgsqlParameter("@vocher", vocher), new NpgsqlParameter("@book", book), new NpgsqlParameter("@acc", accID));
        }

        public int DeleteCashPayMethod(string vocher, string book, string accID)
        {
            return DAL.ExecuteCommand("DELETE FROM voucher_pay_account WHERE vocher = @vocher AND book = @book AND acc_id = @acc",
                new NpgsqlParameter("@vocher", vocher), new NpgsqlParameter("@book", book), new NpgsqlParameter("@acc", accID));
        }
    }
}
