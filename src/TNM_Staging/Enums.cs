/*
 * Defines the integer-backed enumerations used across the staging code. They name which T, N, M or
 * stage code is meant, which data element or table role a value belongs to, how a diagnosis is
 * made, which error occurred, where a record stands in its entry steps, and the shape of a table
 * lookup. Every member has an explicit number, so a name keeps its value if members are reordered.
 * The same name can carry different numbers in different enums, so conversions between them must
 * go by name, not by casting the integer.
 */
namespace TNM_Staging
{
    /// <summary>
    /// Covers only the clinical and pathologic sets, each listed as T, N, M and then the derived
    /// stage, so a pathologic member is its clinical counterpart plus four (CLINICAL_N 1 pairs with
    /// PATHOLOGIC_N 5). A zero-initialised CodeType reads as CLINICAL_T.
    /// </summary>
    public enum CodeType
    {
        CLINICAL_T = 0,
        CLINICAL_N = 1,
        CLINICAL_M = 2,
        DERIVED_CLINICAL_STAGE = 3,
        PATHOLOGIC_T = 4,
        PATHOLOGIC_N = 5,
        PATHOLOGIC_M = 6,
        DERIVED_PATHOLOGIC_STAGE = 7,
    }

    /// <summary>
    /// NONE is -1, but an unassigned DataElement is zero like any C# enum and reads as CLINICAL_T,
    /// so "no element" must be set explicitly. Values run without gaps from 0 to 181. Names shared
    /// with CodeType differ in number: CodeType.PATHOLOGIC_T is 4, and casting 4 to this enum gives
    /// PATHOLOGIC_N.
    /// </summary>
    public enum DataElement
    {
        NONE = -1,
        CLINICAL_T = 0,
        CLINICAL_N = 1,
        CLINICAL_M = 2,
        PATHOLOGIC_T = 3,
        PATHOLOGIC_N = 4,
        PATHOLOGIC_M = 5,
        POSTTHERAPY_T = 6,
        POSTTHERAPY_N = 7,
        POSTTHERAPY_M = 8,
        CLINICAL_STAGE = 9,
        DERIVED_CLINICAL_STAGE = 10,
        PATHOLOGIC_STAGE = 11,
        DERIVED_PATHOLOGIC_STAGE = 12,
        POSTTHERAPY_STAGE = 13,
        DERIVED_POSTTHERAPY_STAGE = 14,
        /// <summary>
        /// TNMTableRole has no counterparts for the members from here to VISCERAL_PLEURAL_INVASION
        /// (158). Casting these values to that enum turns 15 into EXTRA and 16 into NEOADJUVANT_T,
        /// and anything above 20 into an unnamed value.
        /// </summary>
        EOD_PRIMARY_TUMOR = 15,
        EOD_REGIONAL_NODES = 16,
        EOD_METS = 17,
        SS2018 = 18,
        ADENOID_CYSTIC_BASALOID_PATTERN = 19,
        ADENOPATHY = 20,
        AFP_POST_ORCH_LAB_VALUE = 21,
        AFP_POST_ORCH_RANGE = 22,
        AFP_PRE_ORCH_LAB_VALUE = 23,
        AFP_PRE_ORCH_RANGE = 24,
        AFP_PRETX_INTERPRETATION = 25,
        AFP_PRETX_LAB_VALUE = 26,
        ANEMIA = 27,
        B_SYMPTOMS = 28,
        BILIRUBIN_PRETX_LAB_VALUE = 29,
        BILIRUBIN_PRETX_UNIT = 30,
        BONE_INVASION = 31,
        BRAIN_MOLECULAR_MARKERS = 32,
        BRESLOW_THICKNESS = 33,
        CEA_PRETX_INTERPRETATION = 34,
        CA125_PRETX_INTERPRETATION = 35,
        CEA_PRETX_LAB_VALUE = 36,
        CHROM_19Q_STATUS = 37,
        CHROM_1P_STATUS = 38,
        CHROM_3_STATUS = 39,
        CHROM_8Q_STATUS = 40,
        CREATININE_PRETX_LAB_VALUE = 41,
        CREATININE_PRETX_UNIT = 42,
        CRM = 43,
        DISCRIMINATOR_1 = 44,
        DISCRIMINATOR_2 = 45,
        DISCRIMINATOR_3 = 46,
        ER = 47,
        ER_ALLRED_SCORE = 48,
        ER_PERCENT_POSITIVE = 49,
        ESOPHAGUS_EGJ_TUMOR_CENTER = 50,
        EXTRANODAL_EXT_CLIN = 51,
        EXTRANODAL_EXT_HN_CLIN = 52,
        EXTRANODAL_EXT_HN_PATH = 53,
        EXTRANODAL_EXT_PATH = 54,
        EXTRAVASCULAR_MATRIX_PATTERNS = 55,
        FIBROSIS_SCORE = 56,
        FIGO = 57,
        GESTATIONAL_PROG_INDEX = 58,
        GLEASON_PATTERNS_CLIN = 59,
        GLEASON_PATTERNS_PATH = 60,
        GLEASON_SCORE_CLIN = 61,
        GLEASON_SCORE_PATH = 62,
        GLEASON_TERTIARY_PATTERN = 63,
        GRADE_CLIN = 64,
        GRADE_PATH = 65,
        GRADE_POST_NEO = 66,
        HCG_POST_ORCH_LAB_VALUE = 67,
        HCG_POST_ORCH_RANGE = 68,
        HCG_PRE_ORCH_LAB_VALUE = 69,
        HCG_PRE_ORCH_RANGE = 70,
        HER2_IHC_SUMMARY = 71,
        HER2_ISH_DP_COPY_NO = 72,
        HER2_ISH_DP_RATIO = 73,
        HER2_ISH_SP_COPY_NO = 74,
        HER2_ISH_SUMMARY = 75,
        HER2_SUMMARY = 76,
        HERITABLE_TRAIT = 77,
        HIGH_RISK_CYTOGENICS = 78,
        HIGH_RISK_HISTOLOGIC_FEATURES = 79,
        HIV = 80,
        HPV_STATUS = 81,
        INR_PROTHROMBIN_TIME = 82,
        INTERN_PROG_INDEX = 83,
        INVASION_BEYOND_CAPSULE = 84,
        IPSILATERAL_ADRENAL_GLAND_INVOLV = 85,
        JAK2 = 86,
        KI67 = 87,
        KIT = 88,
        KRAS = 89,
        LDH_POST_ORCH_RANGE = 90,
        LDH_PRE_ORCH_RANGE = 91,
        LDH_PRETX_LEVEL = 92,
        LDH_PRETX_LAB_VALUE = 93,
        LDH_UPPER_LIMIT = 94,
        LN_ASSESSMENT_FEMORAL = 95,
        LN_ASSESSMENT_PARA_AORTIC = 96,
        LN_ASSESSMENT_PELVIC = 97,
        LN_DISTANT_ASSESSMENT = 98,
        LN_DISTANT_MEDIASTINAL_SCALENE = 99,
        LN_HN_1_2_3 = 100,
        LN_HN_4_5 = 101,
        LN_HN_6_7 = 102,
        LN_HN_OTHER = 103,
        LN_ITC = 104,
        LN_LATERALITY = 105,
        LN_POS_AXILLARY_LEVEL_1_2 = 106,
        LN_SIZE_OF_METS = 107,
        LN_STATUS = 108,
        LVI = 109,
        LYMPHOCYTOSIS = 110,
        MAJOR_VEIN_INVOLV = 111,
        MEASURED_BASAL_DIAMETER = 112,
        MEASURED_THICKNESS = 113,
        MGMT = 114,
        MITOTIC_COUNT_UVEAL_MEL = 115,
        MITOTIC_RATE_MELANOMA = 116,
        MSI = 117,
        MULTIGENE_SIGNATURE_METHOD = 118,
        MULTIGENE_SIGNATURE_RESULT = 119,
        MVD = 120,
        NUM_EXAM_PARA_AORTIC_NODES = 121,
        NUM_EXAM_PELVIC_NODES = 122,
        NUM_POS_PARA_AORTIC_NODES = 123,
        NUM_POS_PELVIC_NODES = 124,
        NUMBER_CORES_EXAM = 125,
        NUMBER_CORES_POS = 126,
        ONCOTYPE_DX_RISK_LEVEL = 127,
        ONCOTYPE_DX_RISK_LEVEL_DCIS = 128,
        ONCOTYPE_DX_SCORE = 129,
        ONCOTYPE_DX_SCORE_DCIS = 130,
        ORGANOMEGALY = 131,
        PERINEURAL_INVASION = 132,
        PERIPHERAL_BLOOD_INVOLV = 133,
        PERITONEAL_CYTOLOGY = 134,
        PLEURAL_EFFUSION = 135,
        POST_NEOADJ_CHEMO_PERCENT_NECROSIS = 136,
        PR = 137,
        PR_ALLRED_SCORE = 138,
        PR_PERCENT_POSITIVE = 139,
        PRIM_SCLEROS_CHOLANGITIS = 140,
        PROFOUND_IMMUNE_SUPPRESSION = 141,
        PROSTATE_PATH_EXTENSION = 142,
        PSA = 143,
        RESID_TUMOR_VOL_POST_CYTO = 144,
        RESPONSE_NEOADJUV_THERAPY = 145,
        S_CATEGORY_CLIN = 146,
        S_CATEGORY_PATH = 147,
        SARCOMATOID_FEATURES = 148,
        SEPARATE_TUMOR_NODULES = 149,
        SERUM_ALBUMIN_PRETREATMENT_LEVEL = 150,
        SERUM_BETA2_MICROGLOBULIN_PRETREATMENT_LEVEL = 151,
        SERUM_LDH_LEVEL = 152,
        SIZE_LN_METS = 153,
        THROMBOCYTOPENIA = 154,
        TUMOR_DEPOSITS = 155,
        TUMOR_GROWTH_PATTERN = 156,
        ULCERATION = 157,
        VISCERAL_PLEURAL_INVASION = 158,
        PRIMARY_SITE = 159,
        HIST_ICD_O_3 = 160,
        YEAR_OF_DIAGNOSIS = 161,
        TUMORSIZE = 162,
        BEHAV = 163,
        GRADE = 164,
        AGE = 165,
        SEX = 166,
        TNM_EDITION = 167,
        TNM_CLIN_DESCRIPTOR = 168,
        TNM_PATH_DESCRIPTOR = 169,
        B_VALUE = 170,
        S_VALUE = 171,
        GRADE_CATEGORY = 172,
        MITOTIC_RATE = 173,
        /// <summary>
        /// These neoadjuvant members are numbered 174 to 178 here but 16 to 20 in TNMTableRole, so
        /// mapping between the two enums needs the name.
        /// </summary>
        NEOADJUVANT_T = 174,
        NEOADJUVANT_N = 175,
        NEOADJUVANT_M = 176,
        NEOADJUVANT_STAGE = 177,
        DERIVED_NEOADJUVANT_STAGE = 178,
        LEVEL_INVASION = 179,
        MARGINS = 180,
        COMPOSITE_STAGE_GROUP = 181,
    }

    /// <summary>
    /// Both and Neither are values in their own right, not flag combinations. Clinical | Pathologic
    /// gives 1, which is Pathologic, while Both is 2, so test modes with equality rather than bit
    /// masks.
    /// </summary>
    public enum DiagnosisMode
    {
        Clinical = 0,
        Pathologic = 1,
        Both = 2,
        Neither = 3,
    }

    /// <summary>
    /// OK is zero, so a default ErrorCode reports success. The INVALID_* block (6 to 13) and the
    /// *_TABLE_NOT_FOUND block (14 to 21) list clinical T, N, M and stage group, then the
    /// pathologic ones, in the same order and eight apart. For example, INVALID_CLINICAL_M (8)
    /// pairs with CLINICAL_M_TABLE_NOT_FOUND (16).
    /// </summary>
    public enum ErrorCode
    {
        OK = 0,
        SYSTEM_EXCEPTION = 1,
        SCHEMA_NOT_APPLICABLE = 2,
        SCHEMA_DISCRIMINATOR_REQUIRED = 3,
        SCHEMA_INDEX_OUT_OF_BOUNDS = 4,
        TABLE_INDEX_OUT_OF_BOUNDS = 5,
        INVALID_CLINICAL_T = 6,
        INVALID_CLINICAL_N = 7,
        INVALID_CLINICAL_M = 8,
        INVALID_CLINICAL_STAGE_GROUP = 9,
        INVALID_PATHOLOGIC_T = 10,
        INVALID_PATHOLOGIC_N = 11,
        INVALID_PATHOLOGIC_M = 12,
        INVALID_PATHOLOGIC_STAGE_GROUP = 13,
        CLINICAL_T_TABLE_NOT_FOUND = 14,
        CLINICAL_N_TABLE_NOT_FOUND = 15,
        CLINICAL_M_TABLE_NOT_FOUND = 16,
        CLINICAL_STAGE_GROUP_TABLE_NOT_FOUND = 17,
        PATHOLOGIC_T_TABLE_NOT_FOUND = 18,
        PATHOLOGIC_N_TABLE_NOT_FOUND = 19,
        PATHOLOGIC_M_TABLE_NOT_FOUND = 20,
        PATHOLOGIC_STAGE_GROUP_TABLE_NOT_FOUND = 21,
        DERIVED_STAGE_TABLE_NOT_FOUND = 22,
        TABLE_NOT_FOUND = 23,
        STAGE_GROUP_NOT_DEFINED = 24,
        STAGE_GROUP_YP_NOT_REPORTABLE = 25,
        STAGE_GROUP_CANNOT_BE_CALCULATED = 26,
        STAGE_GROUP_IS_ERROR = 27,
        STAGE_GROUP_NOT_FOUND = 28,
        STAGING_ELEMENT_MISSING = 29,
        STORAGE_CODE_TYPE_NOT_VALID = 30,
        STORAGE_CODE_NOT_FOUND = 31,
        DISPLAY_CODE_TYPE_NOT_VALID = 32,
        DISPLAY_CODE_NOT_FOUND = 33,
        TABLE_ROW_OR_CODE_NOT_VALID = 34,
        NOTE_INDEX_NOT_VALID = 35,
        COLUMN_INDEX_NOT_VALID = 36,
    }

    /// <summary>
    /// Numbered 0 to 6 in the listed order, so a numeric comparison ranks later names higher, and a
    /// default ProgressStatus is InProcess.
    /// </summary>
    public enum ProgressStatus
    {
        InProcess = 0,
        DataEntryComplete = 1,
        AssignedToProofreader = 2,
        ProofreadingComplete = 3,
        ChangesKeyed = 4,
        OutstandingQuestions = 5,
        SignedOffComplete = 6,
    }

    /// <summary>
    /// Values 0 to 14 match DataElement both by name and by number, so a cast between the two keeps
    /// its meaning in that range. EXTRA (15) and the neoadjuvant roles (16 to 20) break that match.
    /// As with DataElement, NONE is -1 while an unassigned role reads as CLINICAL_T.
    /// </summary>
    public enum TNMTableRole
    {
        NONE = -1,
        CLINICAL_T = 0,
        CLINICAL_N = 1,
        CLINICAL_M = 2,
        PATHOLOGIC_T = 3,
        PATHOLOGIC_N = 4,
        PATHOLOGIC_M = 5,
        POSTTHERAPY_T = 6,
        POSTTHERAPY_N = 7,
        POSTTHERAPY_M = 8,
        CLINICAL_STAGE = 9,
        DERIVED_CLINICAL_STAGE = 10,
        PATHOLOGIC_STAGE = 11,
        DERIVED_PATHOLOGIC_STAGE = 12,
        POSTTHERAPY_STAGE = 13,
        DERIVED_POSTTHERAPY_STAGE = 14,
        EXTRA = 15,
        NEOADJUVANT_T = 16,
        NEOADJUVANT_N = 17,
        NEOADJUVANT_M = 18,
        NEOADJUVANT_STAGE = 19,
        DERIVED_NEOADJUVANT_STAGE = 20,
    }

    /// <summary>
    /// There are three lookup shapes numbered 0 to 2, and a default value is OneD.
    /// </summary>
    public enum TableLookupType
    {
        OneD = 0,
        TwoD = 1,
        StageD = 2,
    }
}
