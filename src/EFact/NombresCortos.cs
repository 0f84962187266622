// La factura (CXC_Ingreso_Factura, solo con "using EFact;") escribe EnvioWS.EnviarWS y FirmaXml.FirmarXml;
// la nota de crédito importa EFact.EnvioWS y EFact.FirmaXml. Estos nombres de primer nivel son esas clases.
namespace EnvioWS { public class EnviarWS : EFact.EnvioWS.EnviarWS { } }
namespace FirmaXml { public class FirmarXml : EFact.FirmaXml.FirmarXml { } }
