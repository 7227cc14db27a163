/*
 * The page's cursors. Slot n of getCursors() is cursor T0003(n+2), in the slot order of the buffers
 * that initialize() hands to the DataStoreProvider; each select fills the arrays of its slot in their
 * order, and the parameters of each cursor come in the order of its pr_default.execute call (a
 * nullable value as its n-flag followed by the value).
 */
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   /// <summary>
   /// Supplies the SQL and parameter lists for the page's thirty cursor slots through getCursors,
   /// and through getResults copies each fetched row of a select slot into the caller's typed
   /// buffers.
   /// </summary>
   public class caes__default : IDataStoreHelper
   {
      private const string sKey = "EmpresaId = @EmpresaId AND CAERucE = @CAERucE AND CAETCFE = @CAETCFE AND CAESerie = @CAESerie AND CAEDNro = @CAEDNro" ;
      /// <summary>
      /// Selecting these columns first, in this order, is what lets getKeyResults read them by
      /// positions 1 to 5 as long, long, short, string and int.
      /// </summary>
      private const string sKeyCols = "EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro" ;
      /// <summary>
      /// Unlike the child column lists, this one puts EmpresaId last. Header rows are therefore
      /// read by position without getKeyResults, and EmpresaId lands in buf[15].
      /// </summary>
      private const string sHeaderCols = "CAERucE, CAETCFE, CAESerie, CAEDNro, CAESincronizado, CAEHNro, CAENA, CAEFA, CAEFVD, CAEUAS, CAEEstado, CAEAvisoVencido, CAEProximoVencimiento, CAEFinalizandoNumerador, EmpresaId" ;
      /// <summary>
      /// Eleven columns, read by position 1 to 11 in the case for slots 2, 3 and 17. A reordering
      /// here must be matched there.
      /// </summary>
      private const string sAsignCols = "EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEAsignID, CAEEmpresaInstalacionId, CAEInstalacionDNumero, CAEInstalacionHNumero, CAEInstalacionUAS, CAEInstalacionSincronizado" ;
      /// <summary>
      /// Nine columns, read by position in the case for slots 0, 1 and 23. CAEUtilizadoSincronizado
      /// is ninth, so its value goes to buf[8] and its null flag to buf[9].
      /// </summary>
      private const string sUtilCols = "EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEUtilizadoFecha, CAEUtilizadoNro, CAEUtilizadoEstado, CAEUtilizadoSincronizado" ;

      /// <summary>
      /// Builds a new array on every call. Only each entry's position in the returned array ties it
      /// to a getResults case.
      /// </summary>
      public Cursor[] getCursors( )
      {
         ParDef[] prmEmpresa = new ParDef[] {new ParDef("EmpresaId")};
         // Shared by every cursor that filters on the header key alone. That includes T000312 and
         // T000313, which reference each named parameter several times but list it only once.
         ParDef[] prmKey = new ParDef[] {new ParDef("EmpresaId"), new ParDef("CAERucE"), new ParDef("CAETCFE"), new ParDef("CAESerie"), new ParDef("CAEDNro")};
         ParDef[] prmAsignKey = new ParDef[] {new ParDef("EmpresaId"), new ParDef("CAERucE"), new ParDef("CAETCFE"), new ParDef("CAESerie"), new ParDef("CAEDNro"), new ParDef("CAEAsignID")};
         // The utilized-row key adds date and number to the header key, so one header can hold
         // several rows on the same date as long as their numbers differ.
         ParDef[] prmUtilKey = new ParDef[] {new ParDef("EmpresaId"), new ParDef("CAERucE"), new ParDef("CAETCFE"), new ParDef("CAESerie"), new ParDef("CAEDNro"), new ParDef("CAEUtilizadoFecha"), new ParDef("CAEUtilizadoNro")};
         // Order follows the INSERT column list below, which is sHeaderCols with EmpresaId last.
         ParDef[] prmT000315 = new ParDef[] {new ParDef("CAERucE"), new ParDef("CAETCFE"), new ParDef("CAESerie"), new ParDef("CAEDNro"), new ParDef("CAESincronizado", true), new ParDef("CAEHNro"), new ParDef("CAENA"), new ParDef("CAEFA"), new ParDef("CAEFVD"), new ParDef("CAEUAS"), new ParDef("CAEEstado"), new ParDef("CAEAvisoVencido"), new ParDef("CAEProximoVencimiento"), new ParDef("CAEFinalizandoNumerador"), new ParDef("EmpresaId")};
         // The SET values come first and the five key values last, matching the order in which
         // they appear in the UPDATE text.
         ParDef[] prmT000316 = new ParDef[] {new ParDef("CAESincronizado", true), new ParDef("CAEHNro"), new ParDef("CAENA"), new ParDef("CAEFA"), new ParDef("CAEFVD"), new ParDef("CAEUAS"), new ParDef("CAEEstado"), new ParDef("CAEAvisoVencido"), new ParDef("CAEProximoVencimiento"), new ParDef("CAEFinalizandoNumerador"), new ParDef("EmpresaId"), new ParDef("CAERucE"), new ParDef("CAETCFE"), new ParDef("CAESerie"), new ParDef("CAEDNro")};
         // The only parameters marked true are CAESincronizado, CAEInstalacionSincronizado and
         // CAEUtilizadoSincronizado. These are the same three columns whose null state getResults
         // reads with wasNull.
         ParDef[] prmT000321 = new ParDef[] {new ParDef("EmpresaId"), new ParDef("CAERucE"), new ParDef("CAETCFE"), new ParDef("CAESerie"), new ParDef("CAEDNro"), new ParDef("CAEAsignID"), new ParDef("CAEEmpresaInstalacionId"), new ParDef("CAEInstalacionDNumero"), new ParDef("CAEInstalacionHNumero"), new ParDef("CAEInstalacionUAS"), new ParDef("CAEInstalacionSincronizado", true)};
         ParDef[] prmT000322 = new ParDef[] {new ParDef("CAEEmpresaInstalacionId"), new ParDef("CAEInstalacionDNumero"), new ParDef("CAEInstalacionHNumero"), new ParDef("CAEInstalacionUAS"), new ParDef("CAEInstalacionSincronizado", true), new ParDef("EmpresaId"), new ParDef("CAERucE"), new ParDef("CAETCFE"), new ParDef("CAESerie"), new ParDef("CAEDNro"), new ParDef("CAEAsignID")};
         ParDef[] prmT000327 = new ParDef[] {new ParDef("EmpresaId"), new ParDef("CAERucE"), new ParDef("CAETCFE"), new ParDef("CAESerie"), new ParDef("CAEDNro"), new ParDef("CAEUtilizadoFecha"), new ParDef("CAEUtilizadoNro"), new ParDef("CAEUtilizadoEstado"), new ParDef("CAEUtilizadoSincronizado", true)};
         // Only estado and sincronizado are set. Date and number are part of sUtilKey, so this
         // UPDATE uses them only to find the row and never changes them.
         ParDef[] prmT000328 = new ParDef[] {new ParDef("CAEUtilizadoEstado"), new ParDef("CAEUtilizadoSincronizado", true), new ParDef("EmpresaId"), new ParDef("CAERucE"), new ParDef("CAETCFE"), new ParDef("CAESerie"), new ParDef("CAEDNro"), new ParDef("CAEUtilizadoFecha"), new ParDef("CAEUtilizadoNro")};
         // Appending to sKey keeps the header key as a prefix. The result ends in "CAEDNro =
         // @CAEDNro AND CAEAsignID = @CAEAsignID", which matches the order of prmAsignKey.
         string sAsignKey = sKey+" AND CAEAsignID = @CAEAsignID" ;
         // This key adds date then number to sKey, in the same order as prmUtilKey, and is shared
         // by the utilized-row selects, the UPDATE and the DELETE.
         string sUtilKey = sKey+" AND CAEUtilizadoFecha = @CAEUtilizadoFecha AND CAEUtilizadoNro = @CAEUtilizadoNro" ;
         // Entry order is the slot number. Inserting or removing an entry shifts every later slot
         // out of line with the getResults cases and with the buffers callers pass for each slot.
         return new Cursor[] {
             new ForEachCursor("T00032", "SELECT "+sUtilCols+" FROM CAESCAESUtilizados WHERE "+sUtilKey, prmUtilKey)
            ,new ForEachCursor("T00033", "SELECT "+sUtilCols+" FROM CAESCAESUtilizados WHERE "+sUtilKey, prmUtilKey)
            ,new ForEachCursor("T00034", "SELECT "+sAsignCols+" FROM CAESCAESAsignados WHERE "+sAsignKey, prmAsignKey)
            ,new ForEachCursor("T00035", "SELECT "+sAsignCols+" FROM CAESCAESAsignados WHERE "+sAsignKey, prmAsignKey)
            ,new ForEachCursor("T00036", "SELECT "+sHeaderCols+" FROM CAES WHERE "+sKey, prmKey)
            ,new ForEachCursor("T00037", "SELECT "+sHeaderCols+" FROM CAES WHERE "+sKey, prmKey)
            ,new ForEachCursor("T00038", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = @EmpresaId", prmEmpresa)
            ,new ForEachCursor("T00039", "SELECT "+sHeaderCols+" FROM CAES WHERE "+sKey, prmKey)
            ,new ForEachCursor("T000310", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = @EmpresaId", prmEmpresa)
            ,new ForEachCursor("T000311", "SELECT "+sKeyCols+" FROM CAES WHERE "+sKey, prmKey)
            ,new ForEachCursor("T000312", "SELECT "+sKeyCols+" FROM CAES WHERE EmpresaId > @EmpresaId OR EmpresaId = @EmpresaId AND (CAERucE > @CAERucE OR CAERucE = @CAERucE AND (CAETCFE > @CAETCFE OR CAETCFE = @CAETCFE AND (CAESerie > @CAESerie OR CAESerie = @CAESerie AND CAEDNro > @CAEDNro))) ORDER BY EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro", prmKey)
            ,new ForEachCursor("T000313", "SELECT "+sKeyCols+" FROM CAES WHERE EmpresaId < @EmpresaId OR EmpresaId = @EmpresaId AND (CAERucE < @CAERucE OR CAERucE = @CAERucE AND (CAETCFE < @CAETCFE OR CAETCFE = @CAETCFE AND (CAESerie < @CAESerie OR CAESerie = @CAESerie AND CAEDNro < @CAEDNro))) ORDER BY EmpresaId DESC, CAERucE DESC, CAETCFE DESC, CAESerie DESC, CAEDNro DESC", prmKey)
            ,new ForEachCursor("T000314", "SELECT "+sHeaderCols+" FROM CAES WHERE "+sKey, prmKey)
            ,new UpdateCursor("T000315", "INSERT INTO CAES (CAERucE, CAETCFE, CAESerie, CAEDNro, CAESincronizado, CAEHNro, CAENA, CAEFA, CAEFVD, CAEUAS, CAEEstado, CAEAvisoVencido, CAEProximoVencimiento, CAEFinalizandoNumerador, EmpresaId) VALUES (@CAERucE, @CAETCFE, @CAESerie, @CAEDNro, @CAESincronizado, @CAEHNro, @CAENA, @CAEFA, @CAEFVD, @CAEUAS, @CAEEstado, @CAEAvisoVencido, @CAEProximoVencimiento, @CAEFinalizandoNumerador, @EmpresaId)", prmT000315)
            ,new UpdateCursor("T000316", "UPDATE CAES SET CAESincronizado = @CAESincronizado, CAEHNro = @CAEHNro, CAENA = @CAENA, CAEFA = @CAEFA, CAEFVD = @CAEFVD, CAEUAS = @CAEUAS, CAEEstado = @CAEEstado, CAEAvisoVencido = @CAEAvisoVencido, CAEProximoVencimiento = @CAEProximoVencimiento, CAEFinalizandoNumerador = @CAEFinalizandoNumerador WHERE "+sKey, prmT000316)
            ,new UpdateCursor("T000317", "DELETE FROM CAES WHERE "+sKey, prmKey)
            ,new ForEachCursor("T000318", "SELECT "+sKeyCols+" FROM CAES ORDER BY EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro", new ParDef[] {})
            ,new ForEachCursor("T000319", "SELECT "+sAsignCols+" FROM CAESCAESAsignados WHERE "+sAsignKey, prmAsignKey)
            ,new ForEachCursor("T000320", "SELECT "+sKeyCols+", CAEAsignID FROM CAESCAESAsignados WHERE "+sAsignKey, prmAsignKey)
            ,new UpdateCursor("T000321", "INSERT INTO CAESCAESAsignados ("+sAsignCols+") VALUES (@EmpresaId, @CAERucE, @CAETCFE, @CAESerie, @CAEDNro, @CAEAsignID, @CAEEmpresaInstalacionId, @CAEInstalacionDNumero, @CAEInstalacionHNumero, @CAEInstalacionUAS, @CAEInstalacionSincronizado)", prmT000321)
            ,new UpdateCursor("T000322", "UPDATE CAESCAESAsignados SET CAEEmpresaInstalacionId = @CAEEmpresaInstalacionId, CAEInstalacionDNumero = @CAEInstalacionDNumero, CAEInstalacionHNumero = @CAEInstalacionHNumero, CAEInstalacionUAS = @CAEInstalacionUAS, CAEInstalacionSincronizado = @CAEInstalacionSincronizado WHERE "+sAsignKey, prmT000322)
            ,new UpdateCursor("T000323", "DELETE FROM CAESCAESAsignados WHERE "+sAsignKey, prmAsignKey)
            ,new ForEachCursor("T000324", "SELECT "+sKeyCols+", CAEAsignID FROM CAESCAESAsignados WHERE "+sKey+" ORDER BY CAEAsignID", prmKey)
            ,new ForEachCursor("T000325", "SELECT "+sUtilCols+" FROM CAESCAESUtilizados WHERE "+sUtilKey, prmUtilKey)
            ,new ForEachCursor("T000326", "SELECT "+sKeyCols+", CAEUtilizadoFecha, CAEUtilizadoNro FROM CAESCAESUtilizados WHERE "+sUtilKey, prmUtilKey)
            ,new UpdateCursor("T000327", "INSERT INTO CAESCAESUtilizados ("+sUtilCols+") VALUES (@EmpresaId, @CAERucE, @CAETCFE, @CAESerie, @CAEDNro, @CAEUtilizadoFecha, @CAEUtilizadoNro, @CAEUtilizadoEstado, @CAEUtilizadoSincronizado)", prmT000327)
            ,new UpdateCursor("T000328", "UPDATE CAESCAESUtilizados SET CAEUtilizadoEstado = @CAEUtilizadoEstado, CAEUtilizadoSincronizado = @CAEUtilizadoSincronizado WHERE "+sUtilKey, prmT000328)
            ,new UpdateCursor("T000329", "DELETE FROM CAESCAESUtilizados WHERE "+sUtilKey, prmUtilKey)
            ,new ForEachCursor("T000330", "SELECT "+sKeyCols+", CAEUtilizadoFecha, CAEUtilizadoNro FROM CAESCAESUtilizados WHERE "+sKey+" ORDER BY CAEUtilizadoFecha, CAEUtilizadoNro", prmKey)
            ,new ForEachCursor("T000331", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = @EmpresaId", prmEmpresa)
         };
      }

      /// <summary>
      /// rslt positions are 1-based places in the select list, while buf indices are 0-based. Each
      /// buf entry is a one-element array, and the cast must match the array type allocated for
      /// that slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Slots with no case here write nothing. These are the INSERT, UPDATE and DELETE cursors,
         // which return no rows.
         switch ( cursor )
         {
               // Utilized-row selects T00032, T00033 and T000325 all use sUtilCols with the full
               // utilized key.
               case 0 :
               case 1 :
               case 23 :
                  getKeyResults( rslt, buf) ;
                  ((DateTime[]) buf[5])[0] = rslt.getDate(6) ;
                  ((int[]) buf[6])[0] = rslt.getInt(7) ;
                  ((string[]) buf[7])[0] = rslt.getString(8) ;
                  ((bool[]) buf[8])[0] = rslt.getBool(9) ;
                  ((bool[]) buf[9])[0] = rslt.wasNull(9) ;
                  return;
               // Assigned-row selects T00034, T00035 and T000319. CAEAsignID is read as a short
               // into buf[5], and buf[11] records whether CAEInstalacionSincronizado was null.
               case 2 :
               case 3 :
               case 17 :
                  getKeyResults( rslt, buf) ;
                  ((short[]) buf[5])[0] = rslt.getShort(6) ;
                  ((string[]) buf[6])[0] = rslt.getString(7) ;
                  ((int[]) buf[7])[0] = rslt.getInt(8) ;
                  ((int[]) buf[8])[0] = rslt.getInt(9) ;
                  ((int[]) buf[9])[0] = rslt.getInt(10) ;
                  ((bool[]) buf[10])[0] = rslt.getBool(11) ;
                  ((bool[]) buf[11])[0] = rslt.wasNull(11) ;
                  return;
               // Header selects T00036, T00037, T00039 and T000314. The null flag in buf[5] shifts
               // everything after it: columns 1 to 5 go to buf[0] to buf[4], and column n from 6
               // on goes to buf[n]. For example, column 15, EmpresaId, goes to buf[15].
               case 4 :
               case 5 :
               case 7 :
               case 12 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  ((bool[]) buf[4])[0] = rslt.getBool(5) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(5) ;
                  ((int[]) buf[6])[0] = rslt.getInt(6) ;
                  ((long[]) buf[7])[0] = rslt.getLong(7) ;
                  ((DateTime[]) buf[8])[0] = rslt.getDate(8) ;
                  ((DateTime[]) buf[9])[0] = rslt.getDate(9) ;
                  ((int[]) buf[10])[0] = rslt.getInt(10) ;
                  ((string[]) buf[11])[0] = rslt.getString(11) ;
                  ((short[]) buf[12])[0] = rslt.getShort(12) ;
                  ((short[]) buf[13])[0] = rslt.getShort(13) ;
                  ((short[]) buf[14])[0] = rslt.getShort(14) ;
                  ((long[]) buf[15])[0] = rslt.getLong(15) ;
                  return;
               // Empresa lookups T00038, T000310 and T000331 select only EmpresaId, into buf[0].
               case 6 :
               case 8 :
               case 29 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  return;
               // Key-only cursors. T000312 returns keys strictly after the given one in column
               // order. For key (1, 100, 101, "A", 5), a row (1, 100, 101, "A", 6) qualifies and
               // (1, 100, 101, "A", 5) does not. Since AND binds tighter than OR, the nesting is a
               // tuple comparison. T000313 mirrors it in descending order, and T000318 lists all
               // keys ascending.
               case 9 :
               case 10 :
               case 11 :
               case 16 :
                  getKeyResults( rslt, buf) ;
                  return;
               // T000320 and T000324 add CAEAsignID after the key. T000324 walks one header's
               // assigned rows in CAEAsignID order.
               case 18 :
               case 22 :
                  getKeyResults( rslt, buf) ;
                  ((short[]) buf[5])[0] = rslt.getShort(6) ;
                  return;
               // T000326 and T000330 add date and number after the key. T000330 walks one header's
               // utilized rows ordered by date, then number.
               case 24 :
               case 28 :
                  getKeyResults( rslt, buf) ;
                  ((DateTime[]) buf[5])[0] = rslt.getDate(6) ;
                  ((int[]) buf[6])[0] = rslt.getInt(7) ;
                  return;
         }
      }

      /// <summary>
      /// The five key columns that lead every cursor except the header's.
      /// </summary>
      private void getKeyResults( IFieldGetter rslt ,
                                  Object[] buf )
      {
         ((long[]) buf[0])[0] = rslt.getLong(1) ;
         ((long[]) buf[1])[0] = rslt.getLong(2) ;
         ((short[]) buf[2])[0] = rslt.getShort(3) ;
         ((string[]) buf[3])[0] = rslt.getString(4) ;
         ((int[]) buf[4])[0] = rslt.getInt(5) ;
      }

   }

}
