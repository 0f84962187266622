// Espacios de nombres del ERP que las pantallas importan; sus clases llegan con las pantallas que las usan.
namespace Utilidad.Windows { }
namespace ModeloDeDatos { }
