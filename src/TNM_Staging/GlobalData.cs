/*
 * Builds a set of shared lookup tables once per process and offers helpers that format and convert
 * values using them. The tables are an ordered list of site codes, a sorted list of histology
 * codes, a map from DataElement to TNMTableRole, and three string maps read from tab-separated
 * text files next to the executable. They all live in static fields. A private static instance,
 * declared after those fields, runs the private constructor that fills them, so the tables are
 * loaded before any of them is first read. FormatSiteCodes and FormatHistCodes use each code's
 * position in its list to collapse a grouping's codes into comma-separated ranges, while
 * FormatList and the two conversion methods are simple lookups or joins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace TNM_Staging
{
    /// <summary>
    /// Sealed with a private constructor, so no code outside the class can make a second instance.
    /// The single instance is held in a private field that nothing reads, and callers work only
    /// through the static members.
    /// </summary>
    public sealed class GlobalData
    {
        /// <summary>
        /// Runs from the initializer of the static instance field. It replaces siteList and
        /// histList with newly built lists but adds into the existing elementRoleMap and stage
        /// maps. That only works because those fields' initializers sit earlier in the class than
        /// instance and so have already run. Any exception thrown here, such as a missing file, a
        /// short line or a duplicate key, reaches callers as a TypeInitializationException, and the
        /// type stays unusable for the rest of the process.
        /// </summary>
        private GlobalData()
        {
            // Site codes are added in ascending order and never sorted afterwards, so this
            // insertion order is exactly the order FormatSiteCodes uses to decide which codes are
            // neighbours. Numbers missing from the sequence are simply skipped, so C006 and C008
            // sit at consecutive positions and count as adjacent.
            siteList = new List<string>();
            siteList.Add("C000"); siteList.Add("C001"); siteList.Add("C002"); siteList.Add("C003");
            siteList.Add("C004"); siteList.Add("C005"); siteList.Add("C006"); siteList.Add("C008");
            siteList.Add("C009"); siteList.Add("C019"); siteList.Add("C020"); siteList.Add("C021");
            siteList.Add("C022"); siteList.Add("C023"); siteList.Add("C024"); siteList.Add("C028");
            siteList.Add("C029"); siteList.Add("C030"); siteList.Add("C031"); siteList.Add("C039");
            siteList.Add("C040"); siteList.Add("C041"); siteList.Add("C048"); siteList.Add("C049");
            siteList.Add("C050"); siteList.Add("C051"); siteList.Add("C052"); siteList.Add("C058");
            siteList.Add("C059"); siteList.Add("C060"); siteList.Add("C061"); siteList.Add("C062");
            siteList.Add("C068"); siteList.Add("C069"); siteList.Add("C079"); siteList.Add("C080");
            siteList.Add("C081"); siteList.Add("C088"); siteList.Add("C089"); siteList.Add("C090");
            siteList.Add("C091"); siteList.Add("C098"); siteList.Add("C099"); siteList.Add("C100");
            siteList.Add("C101"); siteList.Add("C102"); siteList.Add("C103"); siteList.Add("C104");
            siteList.Add("C108"); siteList.Add("C109"); siteList.Add("C110"); siteList.Add("C111");
            siteList.Add("C112"); siteList.Add("C113"); siteList.Add("C118"); siteList.Add("C119");
            siteList.Add("C129"); siteList.Add("C130"); siteList.Add("C131"); siteList.Add("C132");
            siteList.Add("C138"); siteList.Add("C139"); siteList.Add("C140"); siteList.Add("C142");
            siteList.Add("C148"); siteList.Add("C150"); siteList.Add("C151"); siteList.Add("C152");
            siteList.Add("C153"); siteList.Add("C154"); siteList.Add("C155"); siteList.Add("C158");
            siteList.Add("C159"); siteList.Add("C160"); siteList.Add("C161"); siteList.Add("C162");
            siteList.Add("C163"); siteList.Add("C164"); siteList.Add("C165"); siteList.Add("C166");
            siteList.Add("C168"); siteList.Add("C169"); siteList.Add("C170"); siteList.Add("C171");
            siteList.Add("C172"); siteList.Add("C173"); siteList.Add("C178"); siteList.Add("C179");
            siteList.Add("C180"); siteList.Add("C181"); siteList.Add("C182"); siteList.Add("C183");
            siteList.Add("C184"); siteList.Add("C185"); siteList.Add("C186"); siteList.Add("C187");
            siteList.Add("C188"); siteList.Add("C189"); siteList.Add("C199"); siteList.Add("C209");
            siteList.Add("C210"); siteList.Add("C211"); siteList.Add("C212"); siteList.Add("C218");
            siteList.Add("C220"); siteList.Add("C221"); siteList.Add("C239"); siteList.Add("C240");
            siteList.Add("C241"); siteList.Add("C248"); siteList.Add("C249"); siteList.Add("C250");
            siteList.Add("C251"); siteList.Add("C252"); siteList.Add("C253"); siteList.Add("C254");
            siteList.Add("C257"); siteList.Add("C258"); siteList.Add("C259"); siteList.Add("C260");
            siteList.Add("C268"); siteList.Add("C269");
            siteList.Add("C300"); siteList.Add("C301"); siteList.Add("C310"); siteList.Add("C311");
            siteList.Add("C312"); siteList.Add("C313"); siteList.Add("C318"); siteList.Add("C319");
            siteList.Add("C320"); siteList.Add("C321"); siteList.Add("C322"); siteList.Add("C323");
            siteList.Add("C328"); siteList.Add("C329"); siteList.Add("C339"); siteList.Add("C340");
            siteList.Add("C341"); siteList.Add("C342"); siteList.Add("C343"); siteList.Add("C348");
            siteList.Add("C349"); siteList.Add("C379"); siteList.Add("C380"); siteList.Add("C381");
            siteList.Add("C382"); siteList.Add("C383"); siteList.Add("C384"); siteList.Add("C388");
            siteList.Add("C390"); siteList.Add("C398"); siteList.Add("C399"); siteList.Add("C400");
            siteList.Add("C401"); siteList.Add("C402"); siteList.Add("C403"); siteList.Add("C408");
            siteList.Add("C409"); siteList.Add("C410"); siteList.Add("C411"); siteList.Add("C412");
            siteList.Add("C413"); siteList.Add("C414"); siteList.Add("C418"); siteList.Add("C419");
            siteList.Add("C420"); siteList.Add("C421"); siteList.Add("C422"); siteList.Add("C423");
            siteList.Add("C424"); siteList.Add("C440"); siteList.Add("C441"); siteList.Add("C442");
            siteList.Add("C443"); siteList.Add("C444"); siteList.Add("C445"); siteList.Add("C446");
            siteList.Add("C447"); siteList.Add("C448"); siteList.Add("C449"); siteList.Add("C470");
            siteList.Add("C471"); siteList.Add("C472"); siteList.Add("C473"); siteList.Add("C474");
            siteList.Add("C475"); siteList.Add("C476"); siteList.Add("C478"); siteList.Add("C479");
            siteList.Add("C480"); siteList.Add("C481"); siteList.Add("C482"); siteList.Add("C488");
            siteList.Add("C490"); siteList.Add("C491"); siteList.Add("C492"); siteList.Add("C493");
            siteList.Add("C494"); siteList.Add("C495"); siteList.Add("C496"); siteList.Add("C498");
            siteList.Add("C499"); siteList.Add("C500"); siteList.Add("C501"); siteList.Add("C502");
            siteList.Add("C503"); siteList.Add("C504"); siteList.Add("C505"); siteList.Add("C506");
            siteList.Add("C508");
            siteList.Add("C509"); siteList.Add("C510"); siteList.Add("C511"); siteList.Add("C512");
            siteList.Add("C518"); siteList.Add("C519"); siteList.Add("C529"); siteList.Add("C530");
            siteList.Add("C531"); siteList.Add("C538"); siteList.Add("C539"); siteList.Add("C540");
            siteList.Add("C541"); siteList.Add("C542"); siteList.Add("C543"); siteList.Add("C548");
            siteList.Add("C549"); siteList.Add("C559"); siteList.Add("C569"); siteList.Add("C570");
            siteList.Add("C571"); siteList.Add("C572"); siteList.Add("C573"); siteList.Add("C574");
            siteList.Add("C577"); siteList.Add("C578"); siteList.Add("C579"); siteList.Add("C589");
            siteList.Add("C600"); siteList.Add("C601"); siteList.Add("C602"); siteList.Add("C608");
            siteList.Add("C609"); siteList.Add("C619"); siteList.Add("C620"); siteList.Add("C621");
            siteList.Add("C629"); siteList.Add("C630"); siteList.Add("C631"); siteList.Add("C632");
            siteList.Add("C637"); siteList.Add("C638"); siteList.Add("C639"); siteList.Add("C649");
            siteList.Add("C659"); siteList.Add("C669"); siteList.Add("C670"); siteList.Add("C671");
            siteList.Add("C672"); siteList.Add("C673"); siteList.Add("C674"); siteList.Add("C675");
            siteList.Add("C676"); siteList.Add("C677"); siteList.Add("C678"); siteList.Add("C679");
            siteList.Add("C680"); siteList.Add("C681"); siteList.Add("C688"); siteList.Add("C689");
            siteList.Add("C690"); siteList.Add("C691"); siteList.Add("C692"); siteList.Add("C693");
            siteList.Add("C694"); siteList.Add("C695"); siteList.Add("C696"); siteList.Add("C698");
            siteList.Add("C699"); siteList.Add("C700"); siteList.Add("C701"); siteList.Add("C709");
            siteList.Add("C710"); siteList.Add("C711"); siteList.Add("C712"); siteList.Add("C713");
            siteList.Add("C714"); siteList.Add("C715"); siteList.Add("C716"); siteList.Add("C717");
            siteList.Add("C718"); siteList.Add("C719"); siteList.Add("C720"); siteList.Add("C721");
            siteList.Add("C722"); siteList.Add("C723"); siteList.Add("C724"); siteList.Add("C725");
            siteList.Add("C728"); siteList.Add("C729"); siteList.Add("C739"); siteList.Add("C740");
            siteList.Add("C741"); siteList.Add("C749"); siteList.Add("C750"); siteList.Add("C751");
            siteList.Add("C752"); siteList.Add("C753"); siteList.Add("C754"); siteList.Add("C755");
            siteList.Add("C758"); siteList.Add("C759"); siteList.Add("C760"); siteList.Add("C761");
            siteList.Add("C762"); siteList.Add("C763"); siteList.Add("C764"); siteList.Add("C765");
            siteList.Add("C767"); siteList.Add("C768"); siteList.Add("C770"); siteList.Add("C771");
            siteList.Add("C772"); siteList.Add("C773"); siteList.Add("C774"); siteList.Add("C775");
            siteList.Add("C778"); siteList.Add("C779"); siteList.Add("C809");

            // Histology codes are added mostly in ascending order, followed by a tail of extra
            // codes appended out of order. The Sort at the end puts the whole list into order,
            // because FormatHistCodes depends on list position.
            histList = new List<string>();
            histList.Add("8000"); histList.Add("8001"); histList.Add("8002"); histList.Add("8003"); 
            histList.Add("8004"); histList.Add("8005"); histList.Add("8010"); histList.Add("8011");
            histList.Add("8012"); histList.Add("8013"); histList.Add("8014"); histList.Add("8015");
            histList.Add("8020"); histList.Add("8021"); histList.Add("8022"); histList.Add("8030");
            histList.Add("8031"); histList.Add("8032"); histList.Add("8033"); histList.Add("8034"); 
            histList.Add("8035"); histList.Add("8040"); histList.Add("8041"); histList.Add("8042");
            histList.Add("8043"); histList.Add("8044"); histList.Add("8045"); histList.Add("8046");
            histList.Add("8050"); histList.Add("8051"); histList.Add("8052"); histList.Add("8053");
            histList.Add("8060"); histList.Add("8070"); histList.Add("8071"); histList.Add("8072");
            histList.Add("8073"); histList.Add("8074"); histList.Add("8075"); histList.Add("8076");
            histList.Add("8077"); histList.Add("8078"); histList.Add("8080"); histList.Add("8081");
            histList.Add("8082"); histList.Add("8083"); histList.Add("8084"); histList.Add("8090");
            histList.Add("8091"); histList.Add("8092"); histList.Add("8093"); histList.Add("8094");
            histList.Add("8095"); histList.Add("8096"); histList.Add("8097"); histList.Add("8098"); 
            histList.Add("8100"); histList.Add("8101"); histList.Add("8102"); histList.Add("8103");
            histList.Add("8110"); histList.Add("8120"); histList.Add("8121"); histList.Add("8122");
            histList.Add("8123"); histList.Add("8124"); histList.Add("8130"); histList.Add("8131");
            histList.Add("8140"); histList.Add("8141"); histList.Add("8142"); histList.Add("8143");
            histList.Add("8144"); histList.Add("8145"); histList.Add("8146"); histList.Add("8147");
            histList.Add("8148"); histList.Add("8149"); histList.Add("8150"); histList.Add("8151"); 
            histList.Add("8152"); histList.Add("8153"); histList.Add("8154"); histList.Add("8155");
            histList.Add("8156"); histList.Add("8157"); histList.Add("8160"); histList.Add("8161");
            histList.Add("8162"); histList.Add("8170"); histList.Add("8171"); histList.Add("8172");
            histList.Add("8173"); histList.Add("8174"); histList.Add("8175"); histList.Add("8180");
            histList.Add("8190"); histList.Add("8191"); histList.Add("8200"); histList.Add("8201"); 
            histList.Add("8202"); histList.Add("8204"); histList.Add("8210"); histList.Add("8211");
            histList.Add("8212"); histList.Add("8213"); histList.Add("8214"); histList.Add("8215");
            histList.Add("8220"); histList.Add("8221"); histList.Add("8230"); histList.Add("8231");
            histList.Add("8240"); histList.Add("8241"); histList.Add("8242"); histList.Add("8243");
            histList.Add("8244"); histList.Add("8245"); histList.Add("8246"); histList.Add("8247");
            histList.Add("8248"); histList.Add("8249"); histList.Add("8250"); histList.Add("8251"); 
            histList.Add("8252"); histList.Add("8253"); histList.Add("8254"); histList.Add("8255");
            histList.Add("8260"); histList.Add("8261"); histList.Add("8262"); histList.Add("8263");
            histList.Add("8264"); histList.Add("8270"); histList.Add("8271"); histList.Add("8272");
            histList.Add("8280"); histList.Add("8281"); histList.Add("8290"); histList.Add("8300");
            histList.Add("8310"); histList.Add("8311"); histList.Add("8312"); histList.Add("8313"); 
            histList.Add("8314"); histList.Add("8315"); histList.Add("8316"); histList.Add("8317");
            histList.Add("8318"); histList.Add("8319"); histList.Add("8320"); histList.Add("8321");
            histList.Add("8322"); histList.Add("8323"); histList.Add("8324"); histList.Add("8325");
            histList.Add("8330"); histList.Add("8331"); histList.Add("8332"); histList.Add("8333");
            histList.Add("8334"); histList.Add("8335"); histList.Add("8336"); histList.Add("8337");
            histList.Add("8340"); histList.Add("8341"); histList.Add("8342"); histList.Add("8343");
            histList.Add("8344"); histList.Add("8345"); histList.Add("8346"); histList.Add("8347");
            histList.Add("8350"); histList.Add("8360"); histList.Add("8361"); histList.Add("8370");
            histList.Add("8371"); histList.Add("8372"); histList.Add("8373"); histList.Add("8374"); 
            histList.Add("8375"); histList.Add("8380"); histList.Add("8381"); histList.Add("8382");
            histList.Add("8383"); histList.Add("8384"); histList.Add("8390"); histList.Add("8391");
            histList.Add("8392"); histList.Add("8400"); histList.Add("8401"); histList.Add("8402");
            histList.Add("8403"); histList.Add("8404"); histList.Add("8405"); histList.Add("8406"); 
            histList.Add("8407"); histList.Add("8408"); histList.Add("8409"); histList.Add("8410");
            histList.Add("8413"); histList.Add("8420"); histList.Add("8430"); histList.Add("8440");
            histList.Add("8441"); histList.Add("8442"); histList.Add("8443"); histList.Add("8444");
            histList.Add("8450"); histList.Add("8451"); histList.Add("8452"); histList.Add("8453"); 
            histList.Add("8454"); histList.Add("8460"); histList.Add("8461"); histList.Add("8462");
            histList.Add("8463"); histList.Add("8470"); histList.Add("8471"); histList.Add("8472");
            histList.Add("8473"); histList.Add("8480"); histList.Add("8481"); histList.Add("8482");
            histList.Add("8490"); histList.Add("8500"); histList.Add("8501"); histList.Add("8502");
            histList.Add("8503"); histList.Add("8504"); histList.Add("8505"); histList.Add("8506"); 
            histList.Add("8507"); histList.Add("8508"); histList.Add("8510"); histList.Add("8512");
            histList.Add("8513"); histList.Add("8514"); histList.Add("8520"); histList.Add("8521");
            histList.Add("8522"); histList.Add("8523"); histList.Add("8524"); histList.Add("8525");
            histList.Add("8530"); histList.Add("8540"); histList.Add("8541"); histList.Add("8542");
            histList.Add("8543"); histList.Add("8550"); histList.Add("8551"); histList.Add("8560");
            histList.Add("8561"); histList.Add("8562"); histList.Add("8570"); histList.Add("8571");
            histList.Add("8572"); histList.Add("8573"); histList.Add("8574"); histList.Add("8575");
            histList.Add("8576"); histList.Add("8580"); histList.Add("8581"); histList.Add("8582");
            histList.Add("8583"); histList.Add("8584"); histList.Add("8585"); histList.Add("8586");
            histList.Add("8587"); histList.Add("8588"); histList.Add("8589"); histList.Add("8590");
            histList.Add("8591"); histList.Add("8592"); histList.Add("8593"); histList.Add("8600");
            histList.Add("8601"); histList.Add("8602"); histList.Add("8610"); histList.Add("8620");
            histList.Add("8621"); histList.Add("8622"); histList.Add("8623"); histList.Add("8630");
            histList.Add("8631"); histList.Add("8632"); histList.Add("8633"); histList.Add("8634");
            histList.Add("8640"); histList.Add("8641"); histList.Add("8642"); histList.Add("8650");
            histList.Add("8660"); histList.Add("8670"); histList.Add("8671"); histList.Add("8680"); 
            histList.Add("8681"); histList.Add("8682"); histList.Add("8683"); histList.Add("8690");
            histList.Add("8691"); histList.Add("8692"); histList.Add("8693"); histList.Add("8700");
            histList.Add("8710"); histList.Add("8711"); histList.Add("8712"); histList.Add("8713");
            histList.Add("8720"); histList.Add("8721"); histList.Add("8722"); histList.Add("8723");
            histList.Add("8725"); histList.Add("8726"); histList.Add("8727"); histList.Add("8728");
            histList.Add("8730"); histList.Add("8740"); histList.Add("8741"); histList.Add("8742");
            histList.Add("8743"); histList.Add("8744"); histList.Add("8745"); histList.Add("8746");
            histList.Add("8750"); histList.Add("8760"); histList.Add("8761"); histList.Add("8762");
            histList.Add("8770"); histList.Add("8771"); histList.Add("8772"); histList.Add("8773");
            histList.Add("8774"); histList.Add("8780"); histList.Add("8790"); histList.Add("8800");
            histList.Add("8801"); histList.Add("8802"); histList.Add("8803"); histList.Add("8804"); 
            histList.Add("8805"); histList.Add("8806"); histList.Add("8810"); histList.Add("8811");
            histList.Add("8812"); histList.Add("8813"); histList.Add("8814"); histList.Add("8815");
            histList.Add("8820"); histList.Add("8821"); histList.Add("8822"); histList.Add("8823");
            histList.Add("8824"); histList.Add("8825"); histList.Add("8826"); histList.Add("8827");
            histList.Add("8830"); histList.Add("8831"); histList.Add("8832"); histList.Add("8833");
            histList.Add("8834"); histList.Add("8835"); histList.Add("8836"); histList.Add("8840");
            histList.Add("8841"); histList.Add("8842"); histList.Add("8850"); histList.Add("8851");
            histList.Add("8852"); histList.Add("8853"); histList.Add("8854"); histList.Add("8855");
            histList.Add("8856"); histList.Add("8857"); histList.Add("8858"); histList.Add("8860");
            histList.Add("8861"); histList.Add("8862"); histList.Add("8870"); histList.Add("8880"); 
            histList.Add("8881"); histList.Add("8890"); histList.Add("8891"); histList.Add("8892");
            histList.Add("8893"); histList.Add("8894"); histList.Add("8895"); histList.Add("8896");
            histList.Add("8897"); histList.Add("8898"); histList.Add("8900"); histList.Add("8901");
            histList.Add("8902"); histList.Add("8903"); histList.Add("8904"); histList.Add("8905");
            histList.Add("8910"); histList.Add("8912"); histList.Add("8920"); histList.Add("8921");
            histList.Add("8930"); histList.Add("8931"); histList.Add("8932"); histList.Add("8933");
            histList.Add("8934"); histList.Add("8935"); histList.Add("8936"); histList.Add("8940");
            histList.Add("8941"); histList.Add("8950"); histList.Add("8951"); histList.Add("8959");
            histList.Add("8960"); histList.Add("8963"); histList.Add("8964"); histList.Add("8965");
            histList.Add("8966"); histList.Add("8967"); histList.Add("8970"); histList.Add("8971");
            histList.Add("8972"); histList.Add("8973"); histList.Add("8974"); histList.Add("8980");
            histList.Add("8981"); histList.Add("8982"); histList.Add("8983"); histList.Add("8990");
            histList.Add("8991"); histList.Add("9000"); histList.Add("9010"); histList.Add("9011");
            histList.Add("9012"); histList.Add("9013"); histList.Add("9014"); histList.Add("9015"); 
            histList.Add("9016"); histList.Add("9020"); histList.Add("9030"); histList.Add("9040");
            histList.Add("9041"); histList.Add("9042"); histList.Add("9043"); histList.Add("9044");
            histList.Add("9050"); histList.Add("9051"); histList.Add("9052"); histList.Add("9053");
            histList.Add("9054"); histList.Add("9055"); histList.Add("9060"); histList.Add("9061");
            histList.Add("9062"); histList.Add("9063"); histList.Add("9064"); histList.Add("9065");
            histList.Add("9070"); histList.Add("9071"); histList.Add("9072"); histList.Add("9073");
            histList.Add("9080"); histList.Add("9081"); histList.Add("9082"); histList.Add("9083");
            histList.Add("9084"); histList.Add("9085"); histList.Add("9090"); histList.Add("9091");
            histList.Add("9100"); histList.Add("9101"); histList.Add("9102"); histList.Add("9103");
            histList.Add("9104"); histList.Add("9105"); histList.Add("9110"); histList.Add("9120");
            histList.Add("9121"); histList.Add("9122"); histList.Add("9123"); histList.Add("9124");
            histList.Add("9125"); histList.Add("9130"); histList.Add("9131"); histList.Add("9132");
            histList.Add("9133");
            histList.Add("9135"); histList.Add("9136"); histList.Add("9140");
            histList.Add("9141");
            histList.Add("9142"); histList.Add("9150"); histList.Add("9160");
            histList.Add("9161");
            histList.Add("9170"); histList.Add("9171"); histList.Add("9172"); histList.Add("9173");
            histList.Add("9174"); histList.Add("9175"); histList.Add("9180"); histList.Add("9181");
            histList.Add("9182"); histList.Add("9183"); histList.Add("9184"); histList.Add("9185");
            histList.Add("9186"); histList.Add("9187"); histList.Add("9191"); histList.Add("9192");
            histList.Add("9193"); histList.Add("9194");
            histList.Add("9195"); histList.Add("9200"); histList.Add("9210");
            histList.Add("9220");
            histList.Add("9221"); histList.Add("9230");
            histList.Add("9231");
            histList.Add("9240"); histList.Add("9241"); histList.Add("9242");
            histList.Add("9243");
            histList.Add("9250");
            histList.Add("9251");
            histList.Add("9252"); histList.Add("9260");
            histList.Add("9261");
            histList.Add("9262"); histList.Add("9270"); histList.Add("9271");
            histList.Add("9272");
            histList.Add("9273"); histList.Add("9274");
            histList.Add("9275");
            histList.Add("9280"); histList.Add("9281"); histList.Add("9282");
            histList.Add("9290");
            histList.Add("9300");
            histList.Add("9301");
            histList.Add("9302");
            histList.Add("9310");
            histList.Add("9311");
            histList.Add("9312"); histList.Add("9320");
            histList.Add("9321");
            histList.Add("9322");
            histList.Add("9330");
            histList.Add("9340");
            histList.Add("9341");
            histList.Add("9342"); histList.Add("9350");
            histList.Add("9351");
            histList.Add("9352"); histList.Add("9360");
            histList.Add("9361");
            histList.Add("9362"); histList.Add("9363");
            histList.Add("9364");
            histList.Add("9365");
            histList.Add("9370");
            histList.Add("9371");
            histList.Add("9372"); histList.Add("9373");
            histList.Add("9380");
            histList.Add("9381");
            histList.Add("9382");
            histList.Add("9383");
            histList.Add("9384");
            histList.Add("9390");
            histList.Add("9391");
            histList.Add("9392");
            histList.Add("9393");
            histList.Add("9394");
            histList.Add("9400");
            histList.Add("9401");
            histList.Add("9410");
            histList.Add("9411");
            histList.Add("9412"); histList.Add("9413");
            histList.Add("9420");
            histList.Add("9421");
            histList.Add("9423"); histList.Add("9424");
            histList.Add("9430");
            histList.Add("9440");
            histList.Add("9441");
            histList.Add("9442"); histList.Add("9444");
            histList.Add("9450");
            histList.Add("9451");
            histList.Add("9460");
            histList.Add("9470");
            histList.Add("9471");
            histList.Add("9472"); histList.Add("9473");
            histList.Add("9474");
            histList.Add("9480");
            histList.Add("9490");
            histList.Add("9491");
            histList.Add("9492"); histList.Add("9493");
            histList.Add("9500");
            histList.Add("9501");
            histList.Add("9502"); histList.Add("9503");
            histList.Add("9504");
            histList.Add("9505");
            histList.Add("9506"); histList.Add("9507");
            histList.Add("9508");
            histList.Add("9510");
            histList.Add("9511");
            histList.Add("9512"); histList.Add("9513");
            histList.Add("9514");
            histList.Add("9520");
            histList.Add("9521");
            histList.Add("9522"); histList.Add("9523");
            histList.Add("9530");
            histList.Add("9531");
            histList.Add("9532"); histList.Add("9533");
            histList.Add("9534");
            histList.Add("9535"); histList.Add("9537");
            histList.Add("9538");
            histList.Add("9539"); histList.Add("9540");
            histList.Add("9541");
            histList.Add("9550");
            histList.Add("9560");
            histList.Add("9561");
            histList.Add("9562"); histList.Add("9570");
            histList.Add("9571");
            histList.Add("9580");
            histList.Add("9581");
            histList.Add("9582"); histList.Add("9590");
            histList.Add("9591"); histList.Add("9596");
            histList.Add("9597");
            histList.Add("9650");
            histList.Add("9651");
            histList.Add("9652");
            histList.Add("9653"); histList.Add("9654");
            histList.Add("9655");
            histList.Add("9659");
            histList.Add("9661");
            histList.Add("9662");
            histList.Add("9663");
            histList.Add("9664");
            histList.Add("9665"); histList.Add("9667");
            histList.Add("9670");
            histList.Add("9671");
            histList.Add("9673");
            histList.Add("9675");
            histList.Add("9678");
            histList.Add("9679"); histList.Add("9680");
            histList.Add("9684");
            histList.Add("9687");
            histList.Add("9688");
            histList.Add("9689");
            histList.Add("9690");
            histList.Add("9691");
            histList.Add("9695"); histList.Add("9698");
            histList.Add("9699"); histList.Add("9700");
            histList.Add("9701");
            histList.Add("9702");
            histList.Add("9705"); histList.Add("9708");
            histList.Add("9709"); histList.Add("9712");
            histList.Add("9714");
            histList.Add("9716");
            histList.Add("9717");
            histList.Add("9718"); histList.Add("9719");
            histList.Add("9724"); histList.Add("9725");
            histList.Add("9726");
            histList.Add("9727");
            histList.Add("9728");
            histList.Add("9729"); histList.Add("9731");
            histList.Add("9732"); histList.Add("9733"); histList.Add("9734");
            histList.Add("9735");
            histList.Add("9737");
            histList.Add("9738");
            histList.Add("9740");
            histList.Add("9741");
            histList.Add("9742");
            histList.Add("9750");
            histList.Add("9751");
            histList.Add("9752"); histList.Add("9753"); histList.Add("9754");
            histList.Add("9755");
            histList.Add("9756");
            histList.Add("9757"); histList.Add("9758");
            histList.Add("9759"); histList.Add("9760");
            histList.Add("9761");
            histList.Add("9762");
            histList.Add("9764"); histList.Add("9765");
            histList.Add("9766"); histList.Add("9767");
            histList.Add("9768"); histList.Add("9769");
            histList.Add("9800");
            histList.Add("9801");
            histList.Add("9805"); histList.Add("9806"); histList.Add("9807");
            histList.Add("9808");
            histList.Add("9809");
            histList.Add("9811");
            histList.Add("9812"); histList.Add("9813");
            histList.Add("9814");
            histList.Add("9815"); histList.Add("9816");
            histList.Add("9817");
            histList.Add("9818");
            histList.Add("9820"); histList.Add("9823");
            histList.Add("9826"); histList.Add("9827"); histList.Add("9831");
            histList.Add("9832");
            histList.Add("9833");
            histList.Add("9834"); histList.Add("9835");
            histList.Add("9836"); histList.Add("9837");
            histList.Add("9840");
            histList.Add("9860"); histList.Add("9861");
            histList.Add("9863");
            histList.Add("9865");
            histList.Add("9866"); histList.Add("9867");
            histList.Add("9869");
            histList.Add("9870");
            histList.Add("9871");
            histList.Add("9872"); histList.Add("9873");
            histList.Add("9874");
            histList.Add("9875");
            histList.Add("9876"); histList.Add("9891");
            histList.Add("9895");
            histList.Add("9896");
            histList.Add("9897");
            histList.Add("9898"); histList.Add("9910");
            histList.Add("9911"); histList.Add("9920");
            histList.Add("9930"); histList.Add("9931");
            histList.Add("9940");
            histList.Add("9945");
            histList.Add("9946"); histList.Add("9948");
            histList.Add("9950");
            histList.Add("9960"); histList.Add("9961"); histList.Add("9962");
            histList.Add("9963");
            histList.Add("9964");
            histList.Add("9965");
            histList.Add("9966");
            histList.Add("9967");
            histList.Add("9970"); 
            histList.Add("9971"); histList.Add("9975");
            histList.Add("9980"); histList.Add("9982");
            histList.Add("9983");
            histList.Add("9984"); histList.Add("9985"); histList.Add("9986"); histList.Add("9987");
            histList.Add("9989");
            histList.Add("9991"); histList.Add("9992");
            // These codes fall numerically between entries added earlier. They are appended here
            // and moved into their proper places by the Sort that follows.
            histList.Add("8023");
            histList.Add("8054");
            histList.Add("8085");
            histList.Add("8086"); histList.Add("8158"); histList.Add("8163");
            histList.Add("8257"); histList.Add("8265"); histList.Add("8339"); histList.Add("8474");
            histList.Add("8509"); histList.Add("8552"); histList.Add("8594");
            histList.Add("8714"); histList.Add("9385"); histList.Add("9395");
            histList.Add("9396"); histList.Add("9425");
            histList.Add("9445"); histList.Add("9475");
            histList.Add("9476"); histList.Add("9477"); histList.Add("9478"); histList.Add("9542");
            histList.Add("8519");
            histList.Add("9045");
            histList.Add("9086");
            histList.Add("9137");
            // Sorts with the default string comparer, which puts these equal-length digit strings
            // in numeric order. For example, 8023 ends up between 8022 and 8030, so
            // FormatHistCodes sees 8022 and 8023 as neighbours. Without the sort, 8023 would stay
            // near the end of the list and would split any run that passes through it.
            histList.Sort();

            // Only these eight elements are mapped, each to the role with the same name.
            // Dictionary.Add throws on a repeated key, so every element can appear only once, and
            // any unmapped element gets NONE from DataElementToTableRole.
            elementRoleMap.Add(DataElement.CLINICAL_T, TNMTableRole.CLINICAL_T);
            elementRoleMap.Add(DataElement.CLINICAL_N, TNMTableRole.CLINICAL_N);
            elementRoleMap.Add(DataElement.CLINICAL_M, TNMTableRole.CLINICAL_M);
            elementRoleMap.Add(DataElement.PATHOLOGIC_T, TNMTableRole.PATHOLOGIC_T);
            elementRoleMap.Add(DataElement.PATHOLOGIC_N, TNMTableRole.PATHOLOGIC_N);
            elementRoleMap.Add(DataElement.PATHOLOGIC_M, TNMTableRole.PATHOLOGIC_M);
            elementRoleMap.Add(DataElement.CLINICAL_STAGE, TNMTableRole.CLINICAL_STAGE);
            elementRoleMap.Add(DataElement.PATHOLOGIC_STAGE, TNMTableRole.PATHOLOGIC_STAGE);

            // The files are found relative to the running executable's folder, not the current
            // working directory. This call comes from Windows Forms, so the program needs that
            // library even though the class itself has no UI.
            string homedir = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            homedir = Path.Combine(homedir, "Internal Data");
            homedir = Path.Combine(homedir, "Allowable Stage Group codes");
            // All three files must exist under Internal Data\Allowable Stage Group codes. If one
            // is missing, the StreamReader constructor throws and type initialization fails.
            string clinicalFilepath = Path.Combine(homedir, "Clinical_StorageDisplay_Codes.txt");
            string pathologicFilepath = Path.Combine(homedir, "Pathologic_StorageDisplay_Codes.txt");
            string ptFilepath = Path.Combine(homedir, "PostTherapy_StorageDisplay_Codes.txt");

            // The using block closes the file even when a malformed line throws partway through
            // reading.
            using (StreamReader reader = new StreamReader(clinicalFilepath))
            {
                // Reads line by line until the stream is exhausted. A file that ends with a
                // newline does not produce an extra empty line, because EndOfStream is already
                // true after the last real line is read.
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();
                    // Each line is split on tabs: the first column is ignored, the second becomes
                    // the key and the third the value, and any further columns are dropped. For
                    // example, the line "x\tA\tB" stores key "A" with value "B". A line with fewer
                    // than three columns, including a blank line in the middle of the file, makes
                    // the indexing throw.
                    string[] fields = line.Split('\t');
                    // Add throws if the same key appears twice in the file, so the second column
                    // must be unique within each file.
                    clinicalStageMap.Add(fields[1], fields[2]);
                }
            }

            // Same layout and the same failure cases as the clinical file, with rows going into
            // pathologicStageMap.
            using (StreamReader reader = new StreamReader(pathologicFilepath))
            {
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();
                    string[] fields = line.Split('\t');
                    pathologicStageMap.Add(fields[1], fields[2]);
                }
            }

            // Same layout again, with rows going into posttherapyStageMap. All three files are
            // read in sequence, so a failure in an earlier file stops the later ones from loading.
            using (StreamReader reader = new StreamReader(ptFilepath))
            {
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();
                    string[] fields = line.Split('\t');
                    posttherapyStageMap.Add(fields[1], fields[2]);
                }
            }
        }

        /// <summary>
        /// Turns a grouping's site codes into text such as "C000-C002, C004". Each run of codes
        /// that sit at consecutive positions in siteList is written as first-last, a run of a
        /// single code is written alone, and runs are separated by ", ".
        /// </summary>
        public static string FormatSiteCodes(SiteHistGrouping group)
        {
            string result = "";
            // An empty code list gives an empty string.
            if (group.siteCodes.Count > 0)
            {
                // lastCode always holds the first code of the run that is currently open.
                string lastCode = group.siteCodes[0];
                // Both holders start empty. When the group has only one code the loop never runs,
                // so nextnextcode stays empty, and the closing step relies on that to recognise
                // the one-code case.
                string nextcode = "";
                string nextnextcode = "";
                // Visits each neighbouring pair in the group, from codes[0] with codes[1] up to
                // the last two codes.
                for (int i = 0; i < group.siteCodes.Count - 1; ++i)
                {
                    nextcode = group.siteCodes[i];
                    nextnextcode = group.siteCodes[i + 1];
                    // IndexOf searches siteList linearly and returns -1 for a code that is not in
                    // it. Adjacency therefore comes from list position, not from the numeric part
                    // of the code.
                    int idx = siteList.IndexOf(nextcode);
                    int nextidx = siteList.IndexOf(nextnextcode);
                    // A forward jump of more than one position closes the current run. A step of
                    // one (the next site), zero (a repeated code) or a negative step leaves the
                    // run open, so the group's codes are expected to be in siteList order.
                    if (nextidx - idx > 1)
                    {
                        // If the run started on the code just before the gap, it holds only that
                        // code and is written alone. Otherwise it is written as start-end.
                        if (lastCode == nextcode)
                            result = result + lastCode + ", ";
                        else
                            result = result + lastCode + "-" + nextcode + ", ";
                        // A new run opens at the code on the far side of the gap.
                        lastCode = nextnextcode;
                    }
                }
                // Closes the run still open after the loop. An empty nextnextcode means the group
                // had a single code, which is written as it stands. Otherwise, a last code that
                // differs from the run start gives start-last, and a last code equal to the start
                // gives just that code. Trace for C000, C001, C002, C004: the gap between C002 and
                // C004 writes "C000-C002, " and opens a run at C004, which then equals
                // nextnextcode, so the result is "C000-C002, C004". For C006 and C008 alone, no
                // gap is found and the result is "C006-C008".
                if (nextnextcode != lastCode)
                {
                    if (string.IsNullOrEmpty(nextnextcode))
                        result += lastCode;
                    else
                        result = result + lastCode + "-" + nextnextcode;
                }
                else if(nextnextcode == lastCode)
                    result += lastCode;
            }

            return result;
        }

        /// <summary>
        /// Uses the same run-collapsing steps as FormatSiteCodes, applied to histologyCodes with
        /// adjacency taken from the sorted histList. For 8020, 8021, 8022, 8023, 8040, the step
        /// from 8023 to 8040 skips several positions, giving "8020-8023, 8040". A pair such as 8005
        /// and 8010 counts as a single run, "8005-8010", because no histology code lies between
        /// them in the list.
        /// </summary>
        public static string FormatHistCodes(SiteHistGrouping group)
        {
            string result = "";
            if (group.histologyCodes.Count > 0)
            {
                // lastCode marks the start of the open run. An empty nextnextcode after the loop
                // signals that the group had exactly one code.
                string lastCode = group.histologyCodes[0];
                string nextcode = "";
                string nextnextcode = "";
                for (int i = 0; i < group.histologyCodes.Count - 1; ++i)
                {
                    nextcode = group.histologyCodes[i];
                    nextnextcode = group.histologyCodes[i + 1];
                    // Positions come from histList after its Sort, so the group's codes are
                    // expected in that same ascending order. A code missing from histList gets -1.
                    int idx = histList.IndexOf(nextcode);
                    int nextidx = histList.IndexOf(nextnextcode);
                    // Only a forward jump of more than one position ends a run. Repeated,
                    // consecutive or backward steps keep it going.
                    if (nextidx - idx > 1)
                    {
                        if (lastCode == nextcode)
                            result = result + lastCode + ", ";
                        else
                            result = result + lastCode + "-" + nextcode + ", ";
                        // The code after the gap starts the next run, and the finished run has
                        // already been written with its trailing ", ".
                        lastCode = nextnextcode;
                    }
                }
                // Writes the final run: a lone code if the group had one code or the last run
                // began on the last code, otherwise start-last.
                if (nextnextcode != lastCode)
                {
                    if (string.IsNullOrEmpty(nextnextcode))
                        result += lastCode;
                    else
                        result = result + lastCode + "-" + nextnextcode;
                }
                else if (nextnextcode == lastCode)
                    result += lastCode;
            }
            return result;
        }

        /// <summary>
        /// Joins the codes with ", " in the order given, without forming ranges or checking them
        /// against either code list. For example, A, B, C gives "A, B, C", and an empty list gives
        /// an empty string.
        /// </summary>
        public static string FormatList(List<string> codes)
        {
            string result = "";
            if (codes.Count == 0) return result;
           
            // Every code except the last is followed by the separator, so the result has no
            // trailing comma.
            for (int i = 0; i < codes.Count - 1; ++i)
                result = result + codes[i] + ", ";

            result += codes[codes.Count - 1];
            return result;
        }

        /// <summary>
        /// Looks the element up in elementRoleMap and gives NONE for any element that is not one of
        /// the eight mapped ones.
        /// </summary>
        public static TNMTableRole DataElementToTableRole(DataElement dataElement)
        {
            TNMTableRole retVal = TNMTableRole.NONE;
            // When the key is missing, TryGetValue sets retVal to the enum's zero value, which
            // need not be NONE. The explicit return below is what guarantees NONE for unmapped
            // elements.
            if (elementRoleMap.TryGetValue(dataElement, out retVal))
                return retVal;
            return TNMTableRole.NONE;
        }

        /// <summary>
        /// Converts by numeric value, not by name, so the result matches the DataElement with the
        /// same underlying number as the role. This lines up with elementRoleMap only where both
        /// enums give matching members equal numbers.
        /// </summary>
        public static DataElement TableRoleToDataElement(TNMTableRole role)
        {
            int n = (int)role;
            // Only roles whose numeric value lies in 0 through 9 are cast. Anything outside that
            // range, including negative values, gives DataElement.NONE.
            if (n < 0 || n >= 10) return DataElement.NONE;
            return (DataElement)n;
        }

        /// <summary>
        /// Public and mutable. The constructor swaps this empty list for the filled one, and
        /// FormatSiteCodes reads whatever list is stored here at call time. Adding to or reordering
        /// it changes which codes count as adjacent.
        /// </summary>
        public static List<string> siteList = new List<string>();
        /// <summary>
        /// Also replaced by the constructor with a sorted, filled list. FormatHistCodes depends on
        /// it staying in ascending order.
        /// </summary>
        public static List<string> histList = new List<string>();
        /// <summary>
        /// Must be initialised before the instance field below, because the constructor calls Add
        /// on this dictionary.
        /// </summary>
        private static Dictionary<DataElement, TNMTableRole> elementRoleMap = new Dictionary<DataElement, TNMTableRole>();
        /// <summary>
        /// Filled from the clinical file, keyed by each line's second tab-separated column, with
        /// the third column as the value.
        /// </summary>
        public static Dictionary<string, string> clinicalStageMap = new Dictionary<string, string>();
        /// <summary>
        /// Filled from the pathologic file, using the same key and value columns.
        /// </summary>
        public static Dictionary<string, string> pathologicStageMap = new Dictionary<string, string>();
        /// <summary>
        /// Filled from the post-therapy file, using the same key and value columns.
        /// </summary>
        public static Dictionary<string, string> posttherapyStageMap = new Dictionary<string, string>();

        /// <summary>
        /// Declared last on purpose: static field initializers run in textual order, so every list
        /// and map above already exists when this initializer calls the constructor to fill them.
        /// Moving this line above them would make the constructor's Add calls hit null.
        /// </summary>
        private static readonly GlobalData instance = new GlobalData();
    }
}
