/*
 * Runs the same sync as its base, but against the content-config routes and with settings kept
 * under its own Key.
 */
using IxnoVel.NetClient;
using EvlaBex;

namespace IxnoVel.Agency
{
    public class ContentConfigOnlineAgency : ConfigOnlineAgency
    {
        protected override ConfigClient Client => SubscribeNativeClientProvider.GetSubscribeClient() is { } client ? new ContentConfigClient(client) : null;

        protected override string Key => $"{typeof(ContentConfigOnlineAgency).FullName}";
    }
}
