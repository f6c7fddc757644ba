/*
 * Converts a space-separated track log and waypoint list into a KML document, and can zip that KML
 * into a KMZ. CreateKml loads a fixed kml/Document skeleton and hands that Document element to
 * CreateTrack and then CreateWayPoints. Each of these reads its file line by line, picks records
 * by their first field, and appends one Folder of Placemarks. The finished XML is written to a
 * string, patched as text, and saved as UTF-8. CreateKmz writes that KML to the temp folder first,
 * zips it into the destination and deletes the temporary file.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;

namespace trk2kml
{
	class KmlGenerator
	{
		/// <summary>
		/// XmlDocumentオブジェクトにkeyとvalueを格納する
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="root"></param>
		/// <param name="tagname"></param>
		/// <param name="data"></param>
		private static void AppendData( XmlDocument doc, XmlElement root,  string tagname, string data )
		{
			// The element is created with no namespace, so under the kml default namespace it is
			// saved with xmlns=""; CreateKml strips that attribute afterwards.
			XmlElement child = doc.CreateElement( tagname );
			child.AppendChild( doc.CreateTextNode( data ) );
			root.AppendChild( child );
		}

		/// <summary>
		/// With nLinePattern 0, each blank-line-separated segment becomes its own Placemark named
		/// from its header line; with any other value, blank lines and later headers never close
		/// the segment, so all points go into one LineString named after the file.
		/// </summary>
		private static int CreateTrack( XmlDocument doc, XmlElement element, string srcFile, int nLinePattern, System.Drawing.Color line_color, int nWidth, int nOpacity, int nAltitudeMode ) 
		{
			StreamReader sr = new StreamReader( srcFile, Encoding.Default );
			
			XmlElement folderElement = doc.CreateElement( "Folder" );
			XmlElement placeElement = doc.CreateElement( "Placemark" );
			XmlElement lineProperty = doc.CreateElement( "LineString" );

			string str_line = "";
			string coordinates = "";
			bool isSegmentOpen = false;
			
			char[] delim = { ' ' };
			
			// The min starts at the latest possible date and the max at the earliest, so the first
			// point replaces both; if the file has no usable T records, the description shows
			// these starting values.
			DateTime S_time, minDatetime = new DateTime(9999, 12, 31), maxDatetime = new DateTime(1, 1, 1);
			// Nine hours are added to every parsed timestamp before the time range is taken.
			TimeSpan timeDiff = new TimeSpan(9, 0, 0);
			while( sr.Peek() >= 0) {
				str_line = sr.ReadLine();
				if( str_line == "" ) {
					if( isSegmentOpen && nLinePattern == 0 ) {
						AppendData( doc, lineProperty, "coordinates", coordinates );
						placeElement.AppendChild( lineProperty );
						folderElement.AppendChild( placeElement );
						coordinates = "";
						isSegmentOpen = false;
					}
					continue;
				}
				// RemoveEmptyEntries collapses runs of spaces, so field positions do not depend on
				// column padding.
				string[] arraystr = str_line.Split( delim, StringSplitOptions.RemoveEmptyEntries );
				if( arraystr[0] == "H" ) { //ヘッダーレコード
					string comment = ( str_line.Length > 3 ) ? str_line.Substring( 3 ) : "";
					// These header lines are followed by a line of values, which the next ReadLine
					// consumes without parsing.
					if( comment == "SOFTWARE NAME & VERSION" || comment == "COORDINATE SYSTEM" || arraystr[1] == "R" && arraystr[2] == "DATUM" ) { //ヘッダー2レコード
						str_line = sr.ReadLine();
					} else if( arraystr[1] == "LATITUDE" && arraystr[2] == "LONGITUDE" ) { //ヘッダー3レコード
						//nop
					} else {
						// Only the first unmatched header opens a segment; with pattern 0 its name
						// is the text after the leading "H ".
						if( !isSegmentOpen ) { //開始
							placeElement = doc.CreateElement( "Placemark" );
							if( nLinePattern == 0 ) {
								AppendData( doc, placeElement, "name", str_line.Substring( 2 ) );
							} else {
								AppendData( doc, placeElement, "name", Path.GetFileNameWithoutExtension( srcFile ) );
							}
							//・線の色・太さ
							XmlElement styleElement = doc.CreateElement( "Style" );
							XmlElement propertyElement = doc.CreateElement( "LineStyle" );
							// KML colors are aabbggrr hex, so alpha (argument 3) goes first and
							// then B, G, R; for example, Red at opacity 50 gives 50*255/100 = 127,
							// which becomes "7F0000FF".
							AppendData( doc, propertyElement, "color", string.Format( "{3:X2}{0:X2}{1:X2}{2:X2}", line_color.B, line_color.G, line_color.R, nOpacity * 255 / 100 ) );
							AppendData( doc, propertyElement, "width", nWidth.ToString() );
							styleElement.AppendChild( propertyElement );
							placeElement.AppendChild( styleElement );
							
							lineProperty = doc.CreateElement( "LineString" );
							AppendData( doc, lineProperty, "tessellate", "1" );
							AppendData( doc, lineProperty, "altitudeMode", nAltitudeMode == 0 ? "clampedToGround" : "absolute" );
							coordinates = "";
							isSegmentOpen = true;
							// The line that follows the segment header is read and discarded.
							str_line = sr.ReadLine();
						}
					}
				} else if( arraystr[0] == "T" ) { //トラックレコード
					// T records that come before any segment header are ignored.
					if( isSegmentOpen ) {
						string latitude = arraystr[1];
						// Hemisphere letters become signs: "S35.1" becomes "-35.1", while "N35.1"
						// becomes " 35.1", and that leading space stays in the coordinate text.
						latitude = latitude.Replace( 'S', '-' );
						latitude = latitude.Replace( 'N', ' ' );
						string longitude = arraystr[2];
						longitude = longitude.Replace( 'W', '-' );
						longitude = longitude.Replace( 'E', ' ' );
						// Fields 3 and 4 hold the date and time, e.g. "05-Mar-08" "12:30:00",
						// which parses to 12:30 and becomes 21:30 after the offset.
						S_time = DateTime.ParseExact( arraystr[3] + " " + arraystr[4], "dd-MMM-yy HH':'mm':'ss", DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None ) + timeDiff;
						minDatetime = minDatetime > S_time ? S_time : minDatetime;
						maxDatetime = maxDatetime < S_time ? S_time : maxDatetime;
						string sAltitude = arraystr[5];
						// KML expects longitude,latitude,altitude; each point goes on its own
						// line.
						str_line = longitude + "," + latitude + "," + sAltitude + "\r\n";
						coordinates += str_line;
					}
				}
			}
			// Closes the last segment at end of file, because the file may not end with a blank
			// line and pattern 1 never closes segments earlier.
			if( isSegmentOpen ) {
				AppendData( doc, lineProperty, "coordinates", coordinates );
				placeElement.AppendChild( lineProperty );
				folderElement.AppendChild( placeElement );
				coordinates = "";
				isSegmentOpen = false;
			}
			AppendData( doc, folderElement, "name", "track log" );
			// The description gives the earliest to the latest shifted timestamp, in the current
			// culture's short date and time formats.
			AppendData( doc, folderElement, "description", string.Format("{0}～{1}", minDatetime.ToShortDateString() + " " + minDatetime.ToShortTimeString(), maxDatetime.ToShortDateString() + " " + maxDatetime.ToShortTimeString() ) );
			element.AppendChild( folderElement );
			sr.Close();
			return 0;
		}
		
		/// <summary>
		/// Each W record becomes a Point Placemark in one Folder; the folder description reports
		/// how many were added.
		/// </summary>
		private static int CreateWayPoints( XmlDocument doc, XmlElement element, string srcwptFile, int nAltitudeMode ) 
		{
			StreamReader sr = new StreamReader( srcwptFile, Encoding.Default );
			int nPointCnt = 0;
			XmlElement folderElement = doc.CreateElement( "Folder" );
			
			char[] delim = { ' ' };
			while( sr.Peek() >= 0) {
				string str_line = sr.ReadLine();
				if( str_line == "" ) {
					continue;
				}
				string[] arraystr = str_line.Split( delim, StringSplitOptions.RemoveEmptyEntries );
				if( arraystr[0] == "H" ) { //ヘッダーレコード
					string comment = ( str_line.Length > 3 ) ? str_line.Substring( 3 ) : "";
					// As in CreateTrack, these header lines are followed by a line of values,
					// which the next ReadLine skips.
					if( comment == "SOFTWARE NAME & VERSION" || comment == "COORDINATE SYSTEM" ) { //ヘッダー2レコード
						str_line = sr.ReadLine();
					} else if( arraystr.Length >= 3 && arraystr[1] == "R" && arraystr[2] == "DATUM" ) { //ヘッダー2レコード
						str_line = sr.ReadLine(); 
					} else if( arraystr.Length >= 3 && arraystr[1] == "IDNT" && arraystr[2] == "LATITUDE" ) { //ヘッダー3レコード
						//nop
					}
				} else if( arraystr[0] == "W" ) {
					//WP名,緯度[S/N],経度[E/W],DATE[dd-MMM-yy] ,TIME[hh:mm:ss],高度（上下関係なく+となる）,ICON(Symbol),コメント
					string date = arraystr[4];
					string latitude = arraystr[2];
					latitude = latitude.Replace( 'S', '-' );
					latitude = latitude.Replace( 'N', ' ' );
					string longitude = arraystr[3];
					longitude = longitude.Replace( 'W', '-' );
					longitude = longitude.Replace( 'E', ' ' );
					// Field 6 holds the altitude and field 1 the name; a record with fewer than
					// seven fields throws here.
					string sAltitude = arraystr[6];
					string name = arraystr[1];
					
					XmlElement placeElement = doc.CreateElement( "Placemark" );
					AppendData( doc, placeElement, "name", name );
					// The description holds only the date field; the time field (index 5) is not
					// used.
					AppendData( doc, placeElement, "description", date );
					AppendData( doc, placeElement, "visibility", "1" );
					XmlElement pointElement = doc.CreateElement( "Point" );
					AppendData( doc, pointElement, "extrude", "1" );
					AppendData( doc, pointElement, "altitudeMode", nAltitudeMode == 0 ? "clampedToGround" : "absolute" );
					AppendData( doc, pointElement, "coordinates", longitude + "," + latitude + "," + sAltitude );
					placeElement.AppendChild( pointElement );
					folderElement.AppendChild( placeElement );
					nPointCnt++;
				}
			}
			sr.Close();
			// The name and description are appended after the placemarks, so they follow them in
			// the folder's child order.
			AppendData( doc, folderElement, "name", "waypoints" );
			AppendData( doc, folderElement, "description", string.Format("ウェイポイント数：{0}箇所", nPointCnt ) );
			element.AppendChild( folderElement );
			return 0;
		}
		
		
		/// <summary>
		/// トラックログやウェイポイントからKMZファイルを生成する
		/// </summary>
		/// <param name="srcFile">トラックログ（G7ToWin data converter で保存されたファイル）</param>
		/// <param name="srcwptFile">ウェイポイント（G7ToWin data converter で保存されたファイル）</param>
		/// <param name="dstFile">KMZファイル</param>
		/// <param name="nLinePattern">トラックログファイルの分割のしかた</param>
		/// <param name="line_color">トラックログの色</param>
		/// <returns></returns>
		static public int CreateKmz( string srcFile, string srcwptFile, string dstFile, int nLinePattern, System.Drawing.Color line_color, int nWidth, int nOpacity, int nAltitudeMode ) 
		{
			int ret = 0;
			// The temp KML takes the destination's base name; for example, "trip.kmz" gives "<temp
			// folder>trip.kml", and GetTempPath already ends with a separator.
			string srcKmlFile = System.IO.Path.GetTempPath() + Path.GetFileNameWithoutExtension( dstFile ) + ".kml";
			ret = CreateKml( srcFile, srcwptFile, srcKmlFile, nLinePattern, line_color, nWidth, nOpacity, nAltitudeMode );
			if( ret < 0 ) {
				return ret;
			}
			
			//出来たKMLファイルをKMZに圧縮
			ICSharpCode.SharpZipLib.Zip.FastZip fz = new ICSharpCode.SharpZipLib.Zip.FastZip();
			// The last argument is a regular expression matched against each full path, so the name is
			// escaped and anchored after the last separator, selecting only the temporary KML;
			// recursion is off so subfolders of the temp folder are ignored.
			fz.CreateZip( dstFile, System.IO.Path.GetTempPath(), false, System.Text.RegularExpressions.Regex.Escape( Path.DirectorySeparatorChar + System.IO.Path.GetFileName( srcKmlFile ) ) + "$" );  
			//テンポラリーファイル消す
			File.Delete( srcKmlFile );
			return ret;
		}  
		
		
		/// <summary>
		/// トラックログやウェイポイントからKMLファイルを生成する
		/// </summary>
		/// <param name="srcFile">トラックログ（G7ToWin data converter で保存されたファイル）</param>
		/// <param name="srcwptFile">ウェイポイント（G7ToWin data converter で保存されたファイル）</param>
		/// <param name="dstFile">KMLファイル</param>
		/// <param name="nLinePattern">トラックログファイルの分割のしかた</param>
		/// <param name="line_color">トラックログの色</param>
		/// <returns></returns>
		static public int CreateKml( string srcFile, string srcwptFile, string dstFile, int nLinePattern, System.Drawing.Color line_color, int nWidth, int nOpacity, int nAltitudeMode ) 
		{
			XmlDocument doc = new XmlDocument();
			
			//xmlテンプレート作成
			string template_xml = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n"
							+ "<kml xmlns=\"http://earth.google.com/kml/2.0\">\r\n"
							+ "\t<Document></Document>\r\n"
							+ "</kml>";
			
			doc.LoadXml( template_xml );
			
			XmlElement rootElement		= doc.DocumentElement; // kml
			// LoadXml drops the whitespace between the tags by default, so the first child of kml
			// is the Document element, not a text node.
			XmlElement documentElement	= (XmlElement)rootElement.FirstChild; // Document
			
			// A path of five characters or fewer, including an empty string, counts as no file,
			// and that section is skipped; the track folder is always added before the waypoint
			// folder.
			if( srcFile.Length > 5 ) {
				CreateTrack( doc, documentElement, srcFile, nLinePattern, line_color, nWidth, nOpacity, nAltitudeMode );
			}
			if( srcwptFile.Length > 5 ) {
				CreateWayPoints( doc, documentElement, srcwptFile, nAltitudeMode );			
			}
	
			//EncodingプロパティがUTF-16になっている場合があるので、XMLとして保存しなおす
			System.IO.TextWriter writer = new System.IO.StringWriter();
			// A StringWriter is UTF-16, so the saved declaration says utf-16 even though the file
			// below is written as UTF-8.
			doc.Save(writer); 
			string temp = writer.ToString(); 
			writer.Close();
			// This removes the xmlns="" left by the namespace-less elements, so a reader places
			// them in the kml namespace.
			temp = temp.Replace( "xmlns=\"\">", ">" ); 
			temp = temp.Replace( "encoding=\"utf-16\"?", "encoding=\"utf-8\"?" );
			
			// Encoding.UTF8 makes StreamWriter write a byte-order mark before the text.
			StreamWriter sw = new StreamWriter( dstFile,false,System.Text.Encoding.UTF8 );
			sw.Write( temp );
			sw.Close();
			
			return 0;
		}  
	}
}
