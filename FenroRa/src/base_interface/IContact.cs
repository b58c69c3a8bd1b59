/*
 * Loads contacts asynchronously as a list of strings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenroRa.base_interface
{
    public interface IContact
    {
        Task<List<string>> getContacts();
    }
}
