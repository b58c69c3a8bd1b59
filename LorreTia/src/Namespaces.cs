// Namespaces that the files import (using) without taking a member from them.
namespace LorreTia.content { }
namespace LorreTia.PrepositionPath { }
namespace LorreTia.Database { }
namespace FenroRa.CC { }
namespace FenroRa.CC90d { }
namespace FenroRa.WordPicker { }
namespace EvlaBex.sql { }
