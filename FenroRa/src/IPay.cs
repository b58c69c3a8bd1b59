/*
 * A payability check plus two pay overloads; the longer one adds http, account and classification
 * arguments.
 */
namespace FenroRa
{
    public interface IPay
    {
        bool isPayable();

        void pay(string urlParam, long momey);

        void pay(string urlParam, string http, long momey, string account, string classification);
    }
}
