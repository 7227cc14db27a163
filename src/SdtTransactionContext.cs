/*
 * The transaction context that a calling page leaves in the web session under "TrnContext", as XML.
 * The page reads from it only the URL to go back to once a transaction has ended.
 */
using System;
using System.Xml;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public class SdtTransactionContext
   {
      public SdtTransactionContext( IGxContext context )
      {
         gxTpr_Callerurl = "";
      }

      /// <summary>
      /// Takes the caller URL from the CallerURL element; an empty text leaves it empty.
      /// </summary>
      public void FromXml( string sXML )
      {
         gxTpr_Callerurl = "";
         if ( ! String.IsNullOrEmpty( sXML) )
         {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml( sXML);
            XmlNode node = doc.SelectSingleNode( "//CallerURL");
            if ( node != null )
            {
               gxTpr_Callerurl = node.InnerText;
            }
         }
      }

      public string gxTpr_Callerurl ;
   }

}
