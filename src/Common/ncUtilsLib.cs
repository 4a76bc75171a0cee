/*
 * Static helpers for building and searching XML nodes, checking SQL Server connections, quoting
 * SQL text, incrementing numbered strings, splitting delimited fields, comparing version strings,
 * creating objects and copying properties by reflection, and sending SMTP mail. The static helpers
 * share no state; each call works only on its arguments. Every ConnectToDB overload opens a
 * connection once to test it, then closes it and hands back the closed SqlConnection, which the
 * caller must open again. The delimited-field reader consumes its input through a ref string, so
 * repeated calls walk a line field by field. Two collection types follow: a string list that loads
 * and saves a text stream line by line, and a string dictionary that serializes itself as XML
 * property elements.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace QUAVOVEX.Common
{
    /// <summary>
    /// ncUtilsLib.
    /// Method library of static methods and members
    /// </summary>
    ///
    public class ncUtilsLib
    {
        // The class can not be instantiated, it only holds static members
        private ncUtilsLib()
        {
        }

        /// <summary>
        /// Creates an element in the given namespace and appends it as ParentNode's last child; the
        /// appended node is returned, so further children can be hung on it. ParentNode must belong
        /// to XMLDocument, or AppendChild throws.
        /// </summary>
        public static XmlNode XMLAppendChildNode(XmlDocument XMLDocument, XmlNode ParentNode, string NodeName, string NamespaceStr)
        {
            XmlNode NewChild;

            NewChild = XMLDocument.CreateNode(XmlNodeType.Element, NodeName, NamespaceStr);
            return ParentNode.AppendChild(NewChild);
        }
        /// <summary>
        /// Adds a no-namespace element whose only child is a text node holding NodeText; the text
        /// is escaped when the document is written, so characters such as '&lt;' need no encoding
        /// beforehand.
        /// </summary>
        public static XmlNode XMLAppendChildTextNode(XmlDocument XMLDocument, XmlNode ParentNode, string NodeName, string NodeText)
        {
            XmlNode NewChild;
            XmlText NewChildText;

            NewChild = XMLDocument.CreateNode(XmlNodeType.Element, NodeName, "");
            NewChildText = XMLDocument.CreateTextNode(NodeText);
            NewChild.AppendChild(NewChildText);
            return ParentNode.AppendChild(NewChild);
        }
        /// <summary>
        /// Returns the first direct child whose Name matches exactly, case-sensitively and
        /// including any prefix, or null; grandchildren are not searched.
        /// </summary>
        public static XmlNode XMLFindNode(XmlNode ParentNode, string NodeName)
        {
            int idx;
            XmlNode FirstNode;

            FirstNode = null;
            for (idx = 0; idx < ParentNode.ChildNodes.Count; idx++)
            {
                if (ParentNode.ChildNodes[idx].Name == NodeName)
                {
                    FirstNode = ParentNode.ChildNodes[idx];
                    break;
                }
            }
            return FirstNode;
        }
        /// <summary>
        /// Linear search for the first attribute with exactly this name, or null. Attributes is
        /// null on non-element nodes such as text nodes, so ParentNode must be an element.
        /// </summary>
        public static XmlAttribute XMLFindAttribute(XmlNode ParentNode, string AttributeName)
        {
            int idx;
            XmlAttribute FirstAttribute;

            FirstAttribute = null;
            for (idx = 0; idx < ParentNode.Attributes.Count; idx++)
            {
                if (ParentNode.Attributes.Item(idx).Name == AttributeName)
                {
                    FirstAttribute = (XmlAttribute)ParentNode.Attributes.Item(idx);
                    break;
                }
            }
            return FirstAttribute;
        }
        /// <summary>
        /// InnerText joins all text beneath the found child; a missing child also gives an empty
        /// string, so absence and an empty element cannot be told apart here.
        /// </summary>
        public static string XMLGetTextNodeValue(XmlNode ParentNode, string NodeName)
        {
            XmlNode Node;
            string NodeVal;

            NodeVal = "";
            Node = ncUtilsLib.XMLFindNode(ParentNode, NodeName);
            if (Node != null)
                NodeVal = Node.InnerText;

            return NodeVal;
        }
        /// <summary>
        /// XmlAttributeCollection.Append removes an existing attribute of the same name before
        /// adding the new one, so this replaces rather than duplicates.
        /// </summary>
        public static void XMLAppendAttrib(XmlDocument XMLDocument, XmlNode ParentNode, string AttribName, string AttribValue)
        {
            XmlAttribute NewAttribute;

            NewAttribute = XMLDocument.CreateAttribute(AttribName);
            NewAttribute.Value = AttribValue;
            ParentNode.Attributes.Append(NewAttribute);
        }
        /// <summary>
        /// Wraps the Exception-returning overload and keeps only the message text; ErrorMessage is
        /// empty on success.
        /// </summary>
        public static bool ConnectToDB(string ServerName, string UserID, string Password, string Database, out SqlConnection SQLConnection, out string ErrorMessage)
        {
            ErrorMessage = "";
            if (ConnectToDB(ServerName ,  UserID ,  Password ,  Database , out SQLConnection , out Exception aException) == false)
            {
                ErrorMessage = aException.Message;
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Tests a SQL login by opening and closing a connection; on success the closed connection
        /// is returned and aException stays null. On failure the connection is disposed,
        /// SQLConnection stays null and the exception is returned instead of thrown.
        /// </summary>
        public static bool ConnectToDB(string ServerName, string UserID, string Password, string Database, out SqlConnection SQLConnection, out Exception aException)
        {
            string ConnectionStr;
            SqlConnection NewSQLConnection;

            // Both outs are set first so every return leaves them defined.
            aException = null;
            SQLConnection = null;
            // The builder quotes each value, so a password or name that contains ';' stays one value.
            ConnectionStr = GetConnectionStr(ServerName, UserID, Password, Database, false);
            NewSQLConnection = new SqlConnection(ConnectionStr);
            try
            {
                NewSQLConnection.Open();
            }
            catch (Exception e)
            {
                aException = e;
                NewSQLConnection.Dispose();
                return false;
            }
            // With SqlClient pooling on by default, Close returns the physical connection to the
            // pool, so the caller's later Open can reuse it.
            NewSQLConnection.Close();
            SQLConnection = NewSQLConnection;
            return true;
        }
        /// <summary>
        /// Same open-and-close test, but it logs in as the current Windows identity through
        /// Integrated Security=SSPI; ErrorMessage gets the exception text on failure.
        /// </summary>
        public static bool ConnectToDB(string ServerName, string Database, out SqlConnection SQLConnection, out string ErrorMessage)
        {
            string ConnectionStr;
            SqlConnection NewSQLConnection;

            ErrorMessage = "";
            SQLConnection = null;
            ConnectionStr = "server=" + ServerName + "; Integrated Security=SSPI; database=" + Database;
            NewSQLConnection = new SqlConnection(ConnectionStr);
            try
            {
                NewSQLConnection.Open();
            }
            catch (Exception e)
            {
                ErrorMessage = e.Message;
                return false;
            }
            NewSQLConnection.Close();
            SQLConnection = NewSQLConnection;
            return true;
        }
        /// <summary>
        /// Tests a ready-made connection string the same way. A malformed string makes the
        /// SqlConnection constructor throw outside the try, so that error reaches the caller as an
        /// exception and not as ErrorMessage.
        /// </summary>
        public static bool ConnectToDB(string aConnStr, out SqlConnection aSQLConnection, out string ErrorMessage)
        {
            SqlConnection NewSQLConnection;

            ErrorMessage = "";
            aSQLConnection = null;

            NewSQLConnection = new SqlConnection(aConnStr);
            try
            {
                NewSQLConnection.Open();
            }
            catch (Exception e)
            {
                ErrorMessage = e.Message;
                return false;
            }
            NewSQLConnection.Close();
            aSQLConnection = NewSQLConnection;
            return true;
        }

        /// <summary>
        /// When aUseIntegratedSecurity is true, UserID and Password are ignored and the current
        /// Windows identity is used; otherwise SqlConnectionStringBuilder produces the string and
        /// escapes each value as needed.
        /// </summary>
        public static string GetConnectionStr(string ServerName, string UserID, string Password, string Database, bool aUseIntegratedSecurity)
        {
            if (aUseIntegratedSecurity)
            {
                return "data source=" + ServerName + "; Persist Security Info=False;Integrated Security=SSPI; initial catalog=" + Database;
            }
            return new SqlConnectionStringBuilder { DataSource = ServerName, UserID = UserID, Password = Password, InitialCatalog = Database }.ConnectionString;
        }
        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal, so a'b becomes
        /// a''b; a null argument throws.
        /// </summary>
        public static string SQLSafe(string SQLString)
        {
            return SQLString.Replace("'", "''");
        }
        /// <summary>
        /// Gives eight date digits with no separators, a space, then 24-hour time; SQL Server reads
        /// this unseparated form the same under any language or date-format setting. Fractions of a
        /// second are dropped.
        /// </summary>
        public static string SQLDateTime(System.DateTime SQLDateTime)
        {
           return SQLDateTime.ToString("yyyyMMdd" + " " + "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// Adds one to the trailing run of digits, keeping any prefix, and returns false with the
        /// string unchanged when it is empty or its last character compares below "0". Traced with
        /// "A19": '9' becomes '0' and carries, '1' becomes '2' and stops, giving "A20". A string
        /// ending in a letter passes the first check, but no digit is processed, so it comes back
        /// unchanged with true.
        /// </summary>
        public static Boolean IncrementString(ref string NextNumber)
        {
           int Index;
           const Boolean Finished = true;
           Boolean NotFinished;

           Index = NextNumber.Length - 1;
           string NewString = "";
           // NotFinished works as the carry flag: it starts true so the last digit is always
           // incremented, and only a '9' leaves it true for the digit to its left.
           NotFinished = Finished;
           if (NextNumber == "" || NextNumber.Substring(NextNumber.Length - 1, 1).CompareTo("0") < 0)
              return false;
           // Stops at the first non-digit, at the start of the string, or once a digit absorbs the
           // carry; Index then points at the last character that keeps its value.
           while (Index >= 0 && NotFinished != false && NextNumber[Index] >= '0' && NextNumber[Index] <= '9')
           {
              NotFinished = false;
              switch (NextNumber[Index])
              {
                 case '0':
                    NewString = "1" + NewString;
                    break;
                 case '1':
                    NewString = "2" + NewString;
                    break;
                 case '2':
                    NewString = "3" + NewString;
                    break;
                 case '3':
                    NewString = "4" + NewString;
                    break;
                 case '4':
                    NewString = "5" + NewString;
                    break;
                 case '5':
                    NewString = "6" + NewString;
                    break;
                 case '6':
                    NewString = "7" + NewString;
                    break;
                 case '7':
                    NewString = "8" + NewString;
                    break;
                 case '8':
                    NewString = "9" + NewString;
                    break;
                 case '9':
                    NewString = "0" + NewString;
                    NotFinished = true;
                    break;
              }
              Index -= 1;
           }
           // A carry out of the leading digit adds a digit, so "99" becomes "100" and "A9" "A10".
           if (NotFinished && NewString != "")
              NewString = "1" + NewString;
           // Characters up to Index are copied unchanged. For "B129", '9' becomes '0' and carries,
           // then '2' becomes '3' and stops with Index 1, so "B1" is kept and "30" appended,
           // giving "B130".
           NewString = NextNumber.Substring(0, Index + 1) + NewString;
           NextNumber = NewString;

           return true;
        }
        /// <summary>
        /// Returns the next field and advances Text past it; the three-argument overload's
        /// unclosed-quote result becomes an exception here.
        /// </summary>
        public static string GetNextCSV(ref string Text, char aFieldDelimiter)
        {
            string FieldValue;
            int result;

            result = ncUtilsLib.GetNextCSV(ref Text, aFieldDelimiter, out FieldValue);
            if (result == 0)
                return FieldValue;
            throw new Exception("Format error, no closing quote");
        }
        /// <summary>
        /// Comma-delimited form; returns 0 on success and 1 when a quoted field has no closing
        /// quote.
        /// </summary>
        public static int GetNextCSV(ref string Text, out string FieldValue)
        {
            return GetNextCSV(ref Text, ',', out FieldValue);
        }
        /// <summary>
        /// Returns 0 with the field in FieldValue and Text advanced past its delimiter, or 1 with
        /// FieldValue empty and Text unchanged when the quote never closes. A double or single
        /// quote opens a quoted field, and a doubled quote inside it stands for one quote. Traced
        /// with Text "a""b",c in double quotes: the scan skips the doubled pair and stops at the
        /// closing quote with StringPos 5, the copy loop collapses the pair to give a"b, and Text
        /// becomes "c".
        /// </summary>
        public static int GetNextCSV(ref string Text, char aFieldDelimiter, out string FieldValue)
        // Get the next column terminated by the delimiter. If the field value is enclosed in quotes, then section until the closing quote is used.
        // So, the delimiter and new line characters can be used inside the quote.
        {
            int result;
            string ValueSection;
            int StringPos;
            int QuotePos;
            char QuoteChar;
            bool Finished;

            result = 0;
            FieldValue = "";
            ValueSection = Text;
            // An empty Text yields an empty field with result 0, the same as an empty last field,
            // so the caller must test Text.Length to find the end.
            if (Text.Length == 0)
            {
                FieldValue = "";
                return result;
            }
            
            if (Text[0] == '"' || Text[0] == '\'')
            {
                QuoteChar = Text[0];
                Finished = false;
                ValueSection = Text.Substring(1);
                // StringPos ends as the index of the closing quote in Text: it starts at 1 for the
                // opening quote and grows by each span skipped.
                StringPos = 1;
                while (Finished == false)
                {
                    QuotePos = ValueSection.IndexOf(QuoteChar);
                    if (QuotePos > -1)
                    {
                        if (ValueSection.Length - QuotePos > 1) // Still some chars after the QuotePos?
                        {
                            // A doubled quote is an escaped quote inside the value, not its end,
                            // so scanning resumes after the pair.
                            if (ValueSection.Substring(QuotePos, 2) == QuoteChar.ToString() + QuoteChar.ToString())
                            {
                                // Skip these 2 chars.
                                StringPos += QuotePos + 2;
                                ValueSection = ValueSection.Substring(QuotePos + 2);
                            }
                            else
                            {
                                Finished = true;
                                ValueSection = ValueSection.Substring(QuotePos + 1);
                                StringPos += QuotePos;
                            }
                        }
                        else
                        {
                            // Closing quote is the last char
                            Finished = true;
                            ValueSection = ValueSection.Substring(QuotePos + 1);
                            StringPos += QuotePos;
                        }
                    }
                    else
                    {
                        // Not found close-quote, error
                        StringPos = 0;
                        Finished = true;
                        result = 1;
                    }
                }
                if (StringPos > 0)
                {
                    // Copies the characters between the quotes; at a doubled quote, idx steps past
                    // the first of the pair so only one is kept.
                    for (int idx = 1; idx <= StringPos - 1; idx++)
                    {
                        if (Text[idx] == QuoteChar && Text[idx + 1] == QuoteChar)
                            idx += 1;
                        FieldValue += Convert.ToString(Text[idx]);
                    }
                    // With no delimiter after the closing quote, IndexOf gives -1 and the +2 below
                    // lands just past that quote, leaving Text empty; otherwise it lands just past
                    // the delimiter.
                    QuotePos = ValueSection.IndexOf(aFieldDelimiter);
                    StringPos += QuotePos;
                    Text = Text.Substring(StringPos + 2); // skip quote and delimiter
                }
            }
            else
            {
                // Unquoted field: everything up to the first delimiter, with no trimming; a last
                // field takes the rest and leaves Text empty.
                QuotePos = Text.IndexOf(aFieldDelimiter);
                if (QuotePos == -1)
                {
                    FieldValue = Text;
                    Text = "";
                }
                else
                {
                    FieldValue = Text.Substring(0, QuotePos);
                    Text = Text.Substring(QuotePos + 1);
                }
            }

            return result;
        }
        /// <summary>
        /// Returns -1, 0 or 1 by comparing the numbers packed by MakeVersionNumber, so "2.10"
        /// against "10.00" compares 21000 with 100000 and gives -1, where a plain string comparison
        /// would give the opposite.
        /// </summary>
        public static int VersionCompare(string VersionA, string VersionB)
        {
            // If empty, then 0.00
            if (VersionA == "")
                VersionA = "0.00";
            if (VersionB == "")
                VersionB = "0.00";
            // Convert to comparable number
            int NumberA = MakeVersionNumber(VersionA);
            int NumberB = MakeVersionNumber(VersionB);
            // Compare results
            if (NumberA < NumberB)
                return -1;
            else if (NumberA > NumberB)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Expects the form "M.mm" with an optional one or two letter build suffix, for example
        /// "3.05b" gives 3*10000 + 5*100 + 2 = 30502. The major part is everything before the point,
        /// so "10.00" gives 100000.
        /// </summary>
        public static int MakeVersionNumber(string VersionString)
        {
            // Split number into Major and Minor
            // First part is Major
            var PointPos = VersionString.IndexOf(".");
            // With no point, IndexOf gives -1 and Substring(0, -1) throws; a non-numeric major
            // part makes int.Parse throw.
            var Major = int.Parse(VersionString.Substring(0, PointPos));
            // Minor is 2 chars after '.'
            var Minor = int.Parse(VersionString.Substring(PointPos + 1, 2));
            // Build part
            var Build = 0;
            // The suffix starts at PointPos + 3, after the two minor digits.
            if (VersionString.Length > PointPos + 3)
                Build = Build + VersionString[PointPos + 3] - 'a' + 1;
            // Each suffix letter adds its place in the alphabet, 'a' as 1, and two letters are
            // summed, so "1.00ab" gives 10000 + 1 + 2 = 10003.
            if (VersionString.Length > PointPos + 4) // if more than 1 char used for build version
                Build = Build + VersionString[PointPos + 4] - 'a' + 1;
            // Convert to comparable number
            return Major * 10000 + Minor * 100 + Build;
        }
        /// <summary>
        /// Last day of the month, for example 15 Feb 2024 gives 29 Feb 2024 and 31 Jan gives 31 Jan.
        /// The day goes to the 1st before AddMonths, so no day is clamped; the time is kept.
        /// </summary>
        public static DateTime DateTime_EOM(DateTime aDateTime)
        {
            return aDateTime.AddDays(1 - aDateTime.Day).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Resolves "ClassName,AssemblyName" as an assembly-qualified type and runs its public
        /// parameterless constructor. Each stage that fails (lookup throwing, type not found, no
        /// such constructor, constructor throwing) returns false with a message naming that stage,
        /// and aNewObject stays null.
        /// </summary>
        public static bool External_ConstructObject(string AssemblyName, string ClassName, out object aNewObject, out string ErrorMessage)
        {
            Type aType;
            ConstructorInfo aConstructorInfo;

            aNewObject = null;
            ErrorMessage = "";
            // Construct the class instance to run the DLL subroutine on
            try
            {
                // Type.GetType loads the assembly if needed and returns null when the type or
                // assembly is not found; it throws for some load failures, such as a malformed
                // name or a file that cannot be loaded.
                aType = System.Type.GetType(ClassName + "," + AssemblyName);
            }
            catch (Exception ex)
            {
                ErrorMessage = "Failed to get Class " + ClassName + " from Assembly " + AssemblyName + " Error=" + ex.Message;
                return false;
            }
            if (aType == null)
            {
                ErrorMessage = "Failed to find Class " + ClassName + " from Assembly " + AssemblyName;
                return false;
            }
            try
            {
                // Only a public parameterless instance constructor matches; when none exists
                // GetConstructor returns null rather than throwing, which the next check reports.
                aConstructorInfo = aType.GetConstructor(System.Type.EmptyTypes);
            }
            catch (Exception e)
            {
                ErrorMessage = "Failed to find a Default Constructor in Class " + ClassName + " from Assembly " + AssemblyName + " Error=" + e.Message;
                return false;
            }
            if (aConstructorInfo == null)
            {
                ErrorMessage = "Failed to find a Default Constructor in Class " + ClassName + " from Assembly " + AssemblyName;
                return false;
            }
            try
            {
                // An exception thrown inside the constructor arrives wrapped in
                // TargetInvocationException, so the message built below carries the wrapper's
                // text, not the inner error.
                aNewObject = aConstructorInfo.Invoke(null);   // object                
            }
            catch (Exception e)
            {
                ErrorMessage = "Failed to Invoke Constructor on Class " + ClassName + " from Assembly " + AssemblyName + ", Error=" + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when the object's runtime type has a public method, instance or static, with this
        /// name. An overloaded name makes GetMethod throw AmbiguousMatchException, which also gives
        /// false.
        /// </summary>
        public static bool External_MethodExists(object aObject, string MethodName)
        {
            Type aType;
            MethodInfo aMethodInfo;

            aType = aObject.GetType();
            try
            {
                aMethodInfo = aType.GetMethod(MethodName);
            }
            catch
            {
                return false;
            }
            if (aMethodInfo == null)
                return false;
            return true;
        }
        /// <summary>
        /// Finds a public method by name on the runtime type and invokes it on aObject with Params,
        /// putting its return value in Result, which is null for a void method. Lookup and call
        /// failures come back as false with ErrorMessage; an overloaded name fails the lookup as
        /// ambiguous.
        /// </summary>
        public static bool External_CallMethod(object aObject, string MethodName, object[] Params, out object Result, out string ErrorMessage)
        {
            Type aType;
            MethodInfo aMethodInfo;

            Result = null;
            ErrorMessage = "";
            aType = aObject.GetType();
            try
            {
                aMethodInfo = aType.GetMethod(MethodName);
            }
            catch (Exception e)
            {
                ErrorMessage = "Failed to find Method " + MethodName + " in Object " + aObject.ToString() + " Error=" + e.Message;
                return false;
            }
            if (aMethodInfo == null)
            {
                ErrorMessage = "Failed to find Method " + MethodName + " in Object " + aObject.ToString();
                return false;
            }
            try
            {
                // Params must match the method's parameter count and types; a type mismatch gives
                // ArgumentException, while a wrong count gives TargetParameterCountException,
                // caught by the last handler.
                Result = aMethodInfo.Invoke(aObject, Params);   // object
            }
            catch (ArgumentException ex)
            {
                ErrorMessage = "Failed to call Method " + MethodName + " in Object " + aObject.ToString() + ", eType=" + ex.GetType().ToString() + 
                    " Error=" + ex.Message + " BaseException=" + ex.GetBaseException().Message;
                return false;
            }
            // Handle System.Reflection.TargetInvocationException 
            catch (System.Reflection.TargetInvocationException ex)
            {
                // The base exception is the exception thrown by the code called from Invoke
                ErrorMessage = "Failed to call Method " + MethodName + " in Object " + aObject.ToString() + ", eType=" + ex.GetType().ToString() + 
                    " Error=" + ex.Message + " BaseException=" + ex.GetBaseException().Message;
                return false;
            }
            catch (Exception e)
            {
                // Catches any other failure, such as a wrong argument count.
                ErrorMessage = "Failed to call Method " + MethodName + " in Object " + aObject.ToString() + ", eType=" + e.GetType().ToString() + " Error=" + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets a public property by name on the runtime type. A missing property and a failed set
        /// give different messages; a read-only property or a value that cannot be assigned makes
        /// SetValue throw, which is reported as a failed set.
        /// </summary>
        public static bool External_SetPropertyValue(object aObject, string PropertyName, object aValue, out string ErrorMessage)
        {
            ErrorMessage = "";
            // Use reflection to set property of whatever object via name
            Type aType = aObject.GetType();
            PropertyInfo aPropInfo;
            try
            {
                aPropInfo = aType.GetProperty(PropertyName);
            }
            catch (Exception e)
            {
                ErrorMessage = "Failed to find Property " + PropertyName + " in Object " + aObject.ToString() + " Error=" + e.Message;
                return false;
            }
            if (aPropInfo == null)
            {
                ErrorMessage = "Failed to find Property " + PropertyName + " in Object " + aObject.ToString();
                return false;
            }
            try
            {
                aPropInfo.SetValue(aObject, aValue, null);
            }
            catch (Exception e)
            {
                ErrorMessage = "Failed to set Property " + PropertyName + " in Object " + aObject.ToString() + ", Error=" + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds one message from semicolon-separated To, CC and BCC lists, attaches the given
        /// bytes as a PDF if present, and sends it synchronously through the named SMTP server.
        /// Only errors raised while creating the client or sending become ErrorMessage; a null list
        /// string or a malformed address throws from the code before the try.
        /// </summary>
        public static bool SendEmail(string aSMTPServerName, bool aSMTPUseCredentials, string aSMTPUser, string aSMTPDomain, 
                                       string aSMTPPassword, 
                                       string FromEMailAddress, string ToEMailAddress, string ccEMailAddresses, 
                                       string BccEmailAddresses, string Subject, string Body, byte[] aAttachmentData, 
                                       bool aSendAsHTML, out string ErrorMessage)
        {
            
            ErrorMessage = "";
            // Line breaks become <br> in an HTML mail only; a plain-text mail keeps them.
            string BodyStr = aSendAsHTML ? Body.Replace("\r\n", "<br>") : Body;   // Format is lost when HTML IS TRUE
            // A doubled or trailing semicolon leaves an empty entry, which the loops below skip.
            string[] ToAddresses = ToEMailAddress.Split(';');
            string[] ccAddresses = ccEMailAddresses.Split(';');
            string[] BccAddresses = BccEmailAddresses.Split(';');

            // Disposing the message also disposes its attachment and the attachment's stream.
            using System.Net.Mail.MailMessage aMail = new System.Net.Mail.MailMessage();
            aMail.From = new System.Net.Mail.MailAddress(FromEMailAddress);

            for (int i = 0; i < ToAddresses.Length; i++)
            {
                if (ToAddresses[i] != "")
                    aMail.To.Add(ToAddresses[i]);
            }
            for (int i = 0; i < ccAddresses.Length; i++)
            {
                if (ccAddresses[i] != "")
                    aMail.CC.Add(ccAddresses[i]);
            }
            for (int i = 0; i < BccAddresses.Length; i++)
            {
                if (BccAddresses[i] != "")
                    aMail.Bcc.Add(BccAddresses[i]);
            }
            aMail.Subject = Subject;
            aMail.Body = BodyStr;
            aMail.IsBodyHtml = aSendAsHTML;

            if (aAttachmentData != null)
            {
                // The attachment is always named PO.pdf and typed application/pdf, whatever the
                // bytes hold; the MemoryStream wraps the array without copying it.
                System.Net.Mail.Attachment aAttachment = new System.Net.Mail.Attachment(new System.IO.MemoryStream(aAttachmentData), "PO.pdf");
                aAttachment.ContentType.MediaType = "application/pdf";
                aMail.Attachments.Add(aAttachment);
            }

            try
            {
                using System.Net.Mail.SmtpClient aSMTPClient = new System.Net.Mail.SmtpClient(aSMTPServerName);

                // Without credentials the client sends unauthenticated; with them, user, password
                // and domain go in one NetworkCredential.
                if (aSMTPUseCredentials)
                {
                    aSMTPClient.Credentials = new System.Net.NetworkCredential(aSMTPUser, aSMTPPassword, aSMTPDomain);
                }
                aSMTPClient.Send(aMail);
            }
            catch (System.Exception e)
            {
                // Removing CR, LF and single quotes leaves a one-line message that fits inside a
                // '...' literal without breaking it.
                ErrorMessage = "Failed to send eMail, Error=" + e.Message;
                ErrorMessage = ErrorMessage.Replace("\r", "");
                ErrorMessage = ErrorMessage.Replace("\n", "");
                ErrorMessage = ErrorMessage.Replace("'", "");
                return false;
            }
            return true;
        }
        /// <Summary>
        /// Copies all readable properties from one view model instance to another 
        /// which can have different property types for each property.
        /// The property name is the key used to determine which properties to get/set
        /// or class attribute declarations for fine-grained control of which properties to get/set.
        /// Member attribute/hook method declarations:
        /// CopyViewModelIgnore, CopyViewModelIgnoreOnRead, CopyViewModelIgnoreOnWrite 
        /// </Summary>
        public static void CopyFromBusObjToViewModel(object aBusObject, object aViewModel)
        {
            // Walks the view model's public properties; each writable one not marked
            // CopyViewModelIgnore or CopyViewModelIgnoreOnWrite takes the value of the same-named
            // business-object property. A value SetValue cannot assign makes it throw, and
            // properties copied before that stay copied.
            PropertyInfo[] aViewModelProps = aViewModel.GetType().GetProperties();
            for (int i = 0; i < aViewModelProps.Length; i++)
            {
                if (aViewModelProps[i].CanWrite == false)
                    continue;
                
                object[] memberAttribs = aViewModelProps[i].GetCustomAttributes(typeof(CopyViewModelIgnoreAttribute), true);
                if (memberAttribs != null && memberAttribs.Length > 0)
                    continue;
                // Exclude from write to ViewModelGroup.CopyViewModelIgnoreOnWrite
                memberAttribs = aViewModelProps[i].GetCustomAttributes(typeof(CopyViewModelIgnoreOnWriteAttribute), true);
                if (memberAttribs != null && memberAttribs.Length > 0)
                    continue;

                // A business object property with no getter, or an indexer, is not read.
                PropertyInfo aBusObjProperty = aBusObject.GetType().GetProperty(aViewModelProps[i].Name);
                if (aBusObjProperty != null && aBusObjProperty.CanRead && aBusObjProperty.GetIndexParameters().Length == 0)
                {
                    object srcValue = aBusObjProperty.GetValue(aBusObject, null);
                    aViewModelProps[i].SetValue(aViewModel, srcValue, null);
                }
            }
        }
        /// <summary>
        /// The reverse copy: each readable view-model property not marked CopyViewModelIgnore or
        /// CopyViewModelIgnoreOnRead is written to the same-named writable business-object
        /// property, and names missing on the business object are skipped.
        /// </summary>
        public static void CopyFromViewModelToBusObj(object aViewModel, object aBusObject)
        {
            PropertyInfo[] aViewModelProps = aViewModel.GetType().GetProperties();
            for (int i = 0; i < aViewModelProps.Length; i++)
            {
                if (aViewModelProps[i].CanRead == false)
                    continue;

                // Exclude from write to ViewModelGroup.CopyAllProps
                object[] memberAttribs = aViewModelProps[i].GetCustomAttributes(typeof(CopyViewModelIgnoreAttribute), true);
                if (memberAttribs != null && memberAttribs.Length > 0)
                    continue;
                // Exclude from write to ViewModelGroup.CopyViewModelIgnoreOnRead
                memberAttribs = aViewModelProps[i].GetCustomAttributes(typeof(CopyViewModelIgnoreOnReadAttribute), true);
                if (memberAttribs != null && memberAttribs.Length > 0)
                    continue;

                PropertyInfo aBusObjProperty = aBusObject.GetType().GetProperty(aViewModelProps[i].Name);
                if (aBusObjProperty != null && aBusObjProperty.CanWrite)
                {
                    object srcValue = aViewModelProps[i].GetValue(aViewModel, null);
                    aBusObjProperty.SetValue(aBusObject, srcValue, null);
                }
            }
        }

        /// <Summary>
        /// Copy across the common properties between source and Destionation
        /// </Summary>
        public static void CopyProperties(object source, object destination)
        {
            // Null on either side throws before anything is copied; names present on only one side
            // are skipped.
            if (source == null || destination == null)
                throw new Exception("Source or/and Destination Objects are null");
            Type DestType = destination.GetType();
            // Copies each readable source property to the same-named destination property when it
            // has a public instance setter and its type can hold the source type. A string source
            // fills an object destination, but an int source does not fill a long one, because
            // IsAssignableFrom allows no numeric widening.
            foreach (var aSourceProperty in source.GetType().GetProperties())
            {
                if (aSourceProperty.CanRead == false)
                    continue;
                // GetProperty throws AmbiguousMatchException if the destination type has two
                // properties of this name, such as one hidden with new.
                var aDestProp = DestType.GetProperty(aSourceProperty.Name);
                if (aDestProp == null)
                        continue;
                if (!aDestProp.CanWrite)
                    continue;
                // GetSetMethod returns public setters only, so a non-public setter is skipped.
                if (aDestProp.GetSetMethod() == null)
                    continue;
                // A static setter would ignore the destination instance, so static properties are
                // skipped.
                if ((aDestProp.GetSetMethod().Attributes & MethodAttributes.Static) != 0)
                    continue;
                // Check for Assignment Compatibility
                // A IsAssignableFrom B
                // ((A) == (B)) || ((A) IsAssignableFrom(B))
                // Type A is of the same type as Type B;
                // OR
                // the Type B is derived from Type A; IOW, an instance of Type B can be cast to Type A
                if(!aDestProp.PropertyType.IsAssignableFrom(aSourceProperty.PropertyType))  // A IsAssignableFrom B
                    continue;

                // Reference-type values are shared, not cloned, so both objects then point at the
                // same instances.
                aDestProp.SetValue(destination, aSourceProperty.GetValue(source, null), null);
            }
        }
        /// <summary>
        /// Marker attribute: a view-model property carrying it is skipped by both copy directions.
        /// </summary>
        public class CopyViewModelIgnoreAttribute : Attribute
        {
        }
        /// <summary>
        /// Skipped only by CopyFromViewModelToBusObj, where the view model is read.
        /// </summary>
        public class CopyViewModelIgnoreOnReadAttribute : Attribute
        {
        }
        /// <summary>
        /// Skipped only by CopyFromBusObjToViewModel, where the view model is written.
        /// </summary>
        public class CopyViewModelIgnoreOnWriteAttribute : Attribute
        {
        }
    }

    /// <summary>
    /// A StringCollection that can replace its contents with a text stream's lines and write them
    /// back one per line.
    /// </summary>
    public class ncStringCollection : StringCollection
    {
        public void ReadFromFileStream(System.IO.StreamReader aStreamReader)
        {
            // Clearing first makes a read replace rather than append; Peek returns -1 at end of
            // stream, and ReadLine strips the line terminators.
            this.Clear();
            while (aStreamReader.Peek() != -1)
                this.Add(aStreamReader.ReadLine());
        }
        public void WriteToFileStream(System.IO.StreamWriter aStreamWriter)
        {
            // WriteLine adds the writer's NewLine after each entry, including the last; the stream
            // stays open and the caller owns it.
            for (int i = 0; i < this.Count; i++)
                aStreamWriter.WriteLine(this[i]);
        }
    }

    /// <summary>
    /// Wraps a string dictionary that serializes to XML as one property element per entry, with the
    /// key as the attribute name and the value as its text.
    /// </summary>
    [Serializable]
    public class ncNameValueCollection : System.Xml.Serialization.IXmlSerializable
    {
        private Dictionary<string, string> m_Collection = new Dictionary<string, string>();
        public ncNameValueCollection()
        { }
        /// <summary>
        /// The given dictionary is kept by reference, not copied, so later changes made through
        /// either reference are seen by both.
        /// </summary>
        public ncNameValueCollection(Dictionary<string, string> properties)
        {
            m_Collection = properties;
        }
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<string, string> Collection
        {
            set { m_Collection = value; }
            get { return m_Collection; }
        }

        /// <summary>Gets the value with the specified name.
        /// Throws an exception if the name is not found.
        /// </summary>
        /// <param name="aName">Name of the property to get.</param>
        /// <returns>Returns the value of the property.</returns>
        public string GetValue(string aName)
        {
            // Keys compare with the dictionary's default case-sensitive ordinal comparer; a
            // missing name throws instead of returning null.
            if (m_Collection.ContainsKey(aName))
                return m_Collection[aName];
            throw new Exception("Name " + aName + " not found in collection");
        }

        /// <summary>Sets the value with the specified name.</summary>
        /// <param name="aName">Name of the property.</param>
        /// <param name="aValue">The value to set.</param>
        public void SetValue(string aName, string aValue)
        {
            // Adds the name if it is new, otherwise overwrites; a null name makes ContainsKey
            // throw.
            if (m_Collection.ContainsKey(aName))
            {
                m_Collection[aName] = aValue;
                return;
            }
            m_Collection.Add(aName, aValue);
        }

        #region IXmlSerializable Members

        /// <summary>
        /// No schema is supplied; IXmlSerializable implementations are expected to return null
        /// here.
        /// </summary>
        System.Xml.Schema.XmlSchema System.Xml.Serialization.IXmlSerializable.GetSchema()
        {
            return null;
        }

        void System.Xml.Serialization.IXmlSerializable.ReadXml(System.Xml.XmlReader reader)
        {
            // Reading always starts from a new empty dictionary, so earlier entries are dropped
            // even if the read fails partway.
            m_Collection = new Dictionary<string, string> { };
            // The wrapper's element name is kept so the loop can recognise its end tag.
            string readerName = reader.Name;
            // An empty collection is one self-closing element, which is read past here.
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }

            //read the xml element and parse the xml.
            //this case the child element root.  
            reader.ReadStartElement();

            //element property contains the key and the value as an attribute;
            //loop just get the attribute.
            do
            {
                // Reaching the wrapper's end tag ends the read; every other node is taken as a
                // property element whose first attribute gives the key and value.
                if (reader.Name == readerName)
                {
                    reader.ReadEndElement();
                    return;
                }
                else
                {
                    reader.MoveToNextAttribute();
                    // Add throws on a repeated key, so XML that uses the same attribute name in
                    // two property elements fails to load.
                    m_Collection.Add(reader.Name, reader.Value);
                }
            } while (reader.Read());
        }

        /// <summary>
        /// Writes only the inner property elements, since the serializer writes the wrapper element
        /// itself; each key must be a valid XML attribute name.
        /// </summary>
        void System.Xml.Serialization.IXmlSerializable.WriteXml(System.Xml.XmlWriter writer)
        {
            foreach (string key in m_Collection.Keys)
            {
                writer.WriteStartElement("property");

                //we use Key as an Attribute
                string value = m_Collection[key];
                writer.WriteAttributeString(key, value);

                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
