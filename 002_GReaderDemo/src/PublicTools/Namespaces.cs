// Namespaces the demo's files import but that hold nothing they use.

namespace DrataVel.Reader.Demo.PublicTools { }
namespace DrataVel.Reader.Demo.Help { }
namespace DrataVel.Reader.Demo.Class { }
namespace DrataVel.Reader.Demo.Business { }
namespace Reader_Demo.Ext { }
namespace GReader.Controls { }
namespace DrataVel.Reader.Api.Protocol.GClient { }
namespace DrataVel.Reader.Api.Protocol.JR { }
namespace DrataVel.Reader.Api.Protocol.Serial { }
namespace DrataVel.Reader.Api.Protocol.Enter { }
namespace DrataVel.Reader.Api.Protocol.EPC { }
namespace DrataVel.Reader.Api.TclMap { }
namespace DrataVel.Reader.Api.ExceptionEx { }
namespace DrataVel.Reader.Api.Enumerations { }
namespace DrataVel.Reader.Api.Enclosure { }
namespace DrataVel.Reader.Api.DAL.DalExtInterface { }
