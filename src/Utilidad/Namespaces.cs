// Espacios de nombres del ERP que las pantallas importan; sus clases llegan con las pantallas que las usan.
namespace Utilidad { }
namespace ModeloDeDatos { }
namespace MdlCuentasPorPagar.Clases { }
