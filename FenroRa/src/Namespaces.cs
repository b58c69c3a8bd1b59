// Namespaces and the static class that the files import (using / using static) without taking a member from them.
namespace FenroRa.content.entity { }
namespace FenroRa.candicoder { }
namespace FenroRa.debug { }
namespace FenroRa.theme
{
    public static class ThemeManager { }
}
