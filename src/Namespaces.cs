// Namespaces que as telas importam sem usar nenhum tipo deles.
namespace GRBase.enumeracoes { }
namespace GRBase.interfaces { }
namespace Infra { }
namespace WebserviceClients.Clients.Preferencia { }
namespace Domain.service { }
namespace DataTransfer.Proxy { }
namespace Infra.Service { }
namespace Facilities.entidades { }
namespace Facilities.enums { }
namespace GR.Presentation.Infra.Contracts { }
namespace GRBase.cadastro.Views { }
namespace Domain.filter.modifier.data { }
namespace Domain.SmartEnum { }
namespace Facilities { }
namespace Facilities.AutoFiltro.DTO { }
namespace Facilities.extensions { }
namespace GRBase.messages { }
