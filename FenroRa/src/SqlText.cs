/*
 * Doubles single quotes so text fits inside a quoted SQLite literal; null yields empty.
 */
namespace FenroRa {
    internal static class SqlText {
        public static string Escape(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
