namespace NationalInstruments.RFmx.WlanMX
{
    /// <summary>
    /// Specifies the property to get or set.
    /// </summary>
    public enum RFmxWlanMXPropertyId
    {
        /// <summary>
        /// Each member carries an explicit number, so members can be reordered or regrouped without
        /// effect, but changing a number changes which property that name refers to. The values are
        /// not sorted. For example, SelectedPorts (10489853) is listed before CenterFrequency
        /// (10485761), so a new ID has to be checked against the whole enum, not just its
        /// neighbours.
        /// </summary>
        SelectedPorts = 10489853,
        CenterFrequency = 10485761,
        ReferenceLevel = 10485762,
        ExternalAttenuation = 10485763,
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        ReferenceLevelUnits = 10489854,
        ReferenceLevelHeadroom = 10489852,
        TriggerType = 10485764,
        DigitalEdgeTriggerSource = 10485765,
        DigitalEdgeTriggerEdge = 10485766,
        IQPowerEdgeTriggerSource = 10485767,
        IQPowerEdgeTriggerLevel = 10485768,
        /// <summary>
        /// SelectedPorts, ReferenceLevelHeadroom, ReferenceLevelUnits and this member take 10489852
        /// through 10489855. The next number, 10489856, already belongs to TxpMeasurementEnabled,
        /// so there is no free value directly above this group.
        /// </summary>
        IQPowerEdgeTriggerLevelType = 10489855,
        IQPowerEdgeTriggerSlope = 10485769,
        TriggerDelay = 10485770,
        TriggerMinimumQuietTimeMode = 10485771,
        TriggerMinimumQuietTimeDuration = 10485772,
        TriggerGateEnabled = 10485802,
        TriggerGateLength = 10485803,
        Standard = 10485773,
        ChannelBandwidth = 10485774,
        NumberOfFrequencySegments = 10485775,
        NumberOfReceiveChains = 10485776,
        OfdmFrequencySegmentIndex = 10485780,
        OfdmTransmitPowerClass = 10485781,
        OfdmFrequencyBand = 10485782,
        OfdmAutoPpduTypeDetectionEnabled = 10485799,
        OfdmPpduType = 10485783,
        OfdmHeaderDecodingEnabled = 10485800,
        OfdmEhtSigCompressionEnabled = 10485818,
        OfdmNumberOfUsers = 10485784,
        OfdmMcsIndex = 10485785,
        OfdmScramblerSeed = 10485821,
        OfdmFecCodingType = 10485810,
        OfdmRUSize = 10485786,
        OfdmRUOffsetMruIndex = 10485787,
        OfdmGuardIntervalType = 10485788,
        OfdmLtfSize = 10485789,
        OfdmPreFecPaddingFactor = 10485811,
        OfdmLdpcExtraSymbolSegment = 10485812,
        OfdmPEDisambiguity = 10485809,
        OfdmStbcEnabled = 10485813,
        OfdmNumberOfSpaceTimeStreams = 10485790,
        OfdmSpaceTimeStreamOffset = 10485791,
        OfdmNumberOfHESigBSymbols = 10485792,
        OfdmNumberOfEhtSigSymbols = 10485819,
        OfdmDcmEnabled = 10485793,
        OfdmNumberOfLtfSymbols = 10485794,
        OfdmMUMimoLtfModeEnabled = 10485801,
        OfdmPreamblePuncturingEnabled = 10485807,
        OfdmPreamblePuncturingBitmap = 10485808,
        OfdmAutoPhaseRotationDetectionEnabled = 10485820,
        OfdmPhaseRotationCoefficient1 = 10485815,
        OfdmPhaseRotationCoefficient2 = 10485816,
        OfdmPhaseRotationCoefficient3 = 10485817,
        DetectedStandard = 10485777,
        DetectedChannelBandwidth = 10485778,
        DetectedBurstLength = 10485779,

        /// <summary>
        /// The DSSS modulation accuracy IDs lie between 10498058 and 10498172. Within the block
        /// they are not in ascending order, for example BurstStartDetectionEnabled is 10498170 but
        /// sits among values near 10498065.
        /// </summary>
        DsssModAccMeasurementEnabled = 10498058,
        DsssModAccAcquisitionLengthMode = 10498059,
        DsssModAccAcquisitionLength = 10498060,
        DsssModAccMeasurementOffset = 10498061,
        DsssModAccMaximumMeasurementLength = 10498062,
        DsssModAccPulseShapingFilterType = 10498063,
        DsssModAccPulseShapingFilterParameter = 10498064,
        DsssModAccEqualizationEnabled = 10498065,
        DsssModAccBurstStartDetectionEnabled = 10498170,
        DsssModAccEvmUnit = 10498066,
        DsssModAccPowerMeasurementEnabled = 10498067,
        DsssModAccPowerNumberOfCustomGates = 10498068,
        DsssModAccPowerCustomGateStartTime = 10498069,
        DsssModAccPowerCustomGateStopTime = 10498070,
        DsssModAccFrequencyErrorCorrectionEnabled = 10498092,
        DsssModAccChipClockErrorCorrectionEnabled = 10498093,
        DsssModAccIQOriginOffsetCorrectionEnabled = 10498094,
        DsssModAccSpectrumInverted = 10498171,
        DsssModAccDataDecodingEnabled = 10498172,
        DsssModAccAveragingEnabled = 10498095,
        DsssModAccAveragingCount = 10498096,
        DsssModAccAllTracesEnabled = 10498097,
        DsssModAccNumberOfAnalysisThreads = 10498161,
        DsssModAccResultsRmsEvmMean = 10498098,
        /// <summary>
        /// The underscores stand in for the punctuation of the standard's name, because a C#
        /// identifier cannot contain a dot or a hyphen. 802_11_2016 names the 2016 edition of
        /// 802.11.
        /// </summary>
        DsssModAccResultsPeakEvm802_11_2016Mean = 10498108,
        DsssModAccResultsPeakEvm802_11_2016Maximum = 10498109,
        DsssModAccResultsPeakEvm802_11_2007Mean = 10498101,
        DsssModAccResultsPeakEvm802_11_2007Maximum = 10498102,
        DsssModAccResultsPeakEvm802_11_1999Mean = 10498099,
        DsssModAccResultsPeakEvm802_11_1999Maximum = 10498100,
        DsssModAccResultsNumberOfChipsUsed = 10498125,
        DsssModAccResultsFrequencyErrorMean = 10498126,
        DsssModAccResultsChipClockErrorMean = 10498130,
        DsssModAccResultsIQGainImbalanceMean = 10498131,
        DsssModAccResultsIQQuadratureErrorMean = 10498135,
        DsssModAccResultsIQOriginOffsetMean = 10498139,
        DsssModAccResultsRmsMagnitudeErrorMean = 10498146,
        DsssModAccResultsRmsPhaseErrorMean = 10498147,
        DsssModAccResultsPreambleAveragePowerMean = 10498162,
        DsssModAccResultsPreamblePeakPowerMaximum = 10498163,
        DsssModAccResultsHeaderAveragePowerMean = 10498164,
        DsssModAccResultsHeaderPeakPowerMaximum = 10498165,
        DsssModAccResultsDataAveragePowerMean = 10498166,
        DsssModAccResultsDataPeakPowerMaximum = 10498167,
        DsssModAccResultsPpduAveragePowerMean = 10498168,
        DsssModAccResultsPpduPeakPowerMaximum = 10498169,
        DsssModAccResultsCustomGateAveragePowerMean = 10498110,
        DsssModAccResultsCustomGatePeakPowerMaximum = 10498111,
        DsssModAccResultsDataModulationFormat = 10498152,
        DsssModAccResultsPayloadLength = 10498153,
        DsssModAccResultsPreambleType = 10498154,
        DsssModAccResultsLockedClocksBit = 10498156,
        DsssModAccResultsHeaderCrcStatus = 10498157,
        DsssModAccResultsPsduCrcStatus = 10498158,

        /// <summary>
        /// The OFDM modulation accuracy IDs lie between 10502144 and 10502350. Two obsolete aliases
        /// at the end of the enum reuse numbers from this block.
        /// </summary>
        OfdmModAccMeasurementEnabled = 10502144,
        OfdmModAccAveragingEnabled = 10502146,
        OfdmModAccAveragingCount = 10502147,
        OfdmModAccAveragingType = 10502316,
        OfdmModAccVectorAveragingTimeAlignmentEnabled = 10502317,
        OfdmModAccVectorAveragingPhaseAlignmentEnabled = 10502318,
        OfdmModAccMeasurementMode = 10502246,
        OfdmModAccEvmReferenceDataSymbolsMode = 10502291,
        OfdmModAccEvmUnit = 10502152,
        OfdmModAccAcquisitionLengthMode = 10502153,
        OfdmModAccAcquisitionLength = 10502154,
        OfdmModAccMeasurementOffset = 10502155,
        OfdmModAccMaximumMeasurementLength = 10502156,
        OfdmModAccCombinedSignalDemodulationEnabled = 10502346,
        OfdmModAccReferenceDataConstellationIdentifier = 10502347,
        OfdmModAccBurstStartDetectionEnabled = 10502277,
        OfdmModAccFrequencyErrorEstimationMethod = 10502270,
        OfdmModAccCommonClockSourceEnabled = 10502157,
        OfdmModAccAmplitudeTrackingEnabled = 10502158,
        OfdmModAccPhaseTrackingEnabled = 10502159,
        OfdmModAccSymbolClockErrorCorrectionEnabled = 10502160,
        OfdmModAccSpectrumInverted = 10502266,
        OfdmModAccChannelEstimationType = 10502161,
        OfdmModAccChannelEstimationInterpolationType = 10502250,
        OfdmModAccChannelEstimationSmoothingLength = 10502251,
        OfdmModAccChannelEstimationRelativeDelaySpread = 10502327,
        OfdmModAccChannelEstimationLLtfEnabled = 10502279,
        OfdmModAccPowerMeasurementEnabled = 10502167,
        OfdmModAccPowerNumberOfCustomGates = 10502168,
        OfdmModAccPowerCustomGateStartTime = 10502169,
        OfdmModAccPowerCustomGateStopTime = 10502170,
        OfdmModAccChannelMatrixPowerEnabled = 10502285,
        OfdmModAccIQImpairmentsEstimationEnabled = 10502267,
        OfdmModAccIQImpairmentsModel = 10502171,
        OfdmModAccIQGainImbalanceCorrectionEnabled = 10502172,
        OfdmModAccIQQuadratureErrorCorrectionEnabled = 10502173,
        OfdmModAccIQTimingSkewCorrectionEnabled = 10502174,
        OfdmModAccIQImpairmentsPerSubcarrierEnabled = 10502271,
        OfdmModAccUnusedToneErrorMaskReference = 10502252,
        OfdmModAccDataDecodingEnabled = 10502283,
        OfdmModAccNoiseCompensationEnabled = 10502247,
        OfdmModAccNoiseCompensationInputPowerCheckEnabled = 10502248,
        OfdmModAccNoiseCompensationReferenceLevelCoercionLimit = 10502249,
        OfdmModAccOptimizeDynamicRangeForEvmEnabled = 10502268,
        OfdmModAccOptimizeDynamicRangeForEvmMargin = 10502269,
        OfdmModAccAutoLevelAllowOverflow = 10502321,
        OfdmModAccAllTracesEnabled = 10502149,
        /// <summary>
        /// Hidden from IntelliSense only. The member is still usable in code and is still a
        /// distinct ID (10502350).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        OfdmModAccConstellationTracesEnabled = 10502350,
        OfdmModAccNumberOfAnalysisThreads = 10502148,
        OfdmModAccResultsCompositeRmsEvmMean = 10502254,
        OfdmModAccResultsCompositeDataRmsEvmMean = 10502255,
        OfdmModAccResultsCompositePilotRmsEvmMean = 10502256,
        OfdmModAccResultsStreamRmsEvmMean = 10502260,
        OfdmModAccResultsStreamRmsEvmMaximum = 10502294,
        OfdmModAccResultsStreamRmsEvmMinimum = 10502295,
        OfdmModAccResultsStreamDataRmsEvmMean = 10502261,
        OfdmModAccResultsStreamPilotRmsEvmMean = 10502262,
        OfdmModAccResultsChainRmsEvmMean = 10502257,
        OfdmModAccResultsChainRmsEvmMaximum = 10502296,
        OfdmModAccResultsChainRmsEvmMinimum = 10502297,
        OfdmModAccResultsChainDataRmsEvmMean = 10502258,
        OfdmModAccResultsChainPilotRmsEvmMean = 10502259,
        OfdmModAccResultsUserStreamRmsEvmMean = 10502263,
        OfdmModAccResultsUserStreamRmsEvmMaximum = 10502298,
        OfdmModAccResultsUserStreamRmsEvmMinimum = 10502299,
        OfdmModAccResultsUserStreamDataRmsEvmMean = 10502264,
        OfdmModAccResultsUserStreamPilotRmsEvmMean = 10502265,
        OfdmModAccResultsLSigRmsEvmMean = 10502331,
        OfdmModAccResultsSigRmsEvmMean = 10502332,
        OfdmModAccResultsSigBRmsEvmMean = 10502333,
        OfdmModAccResultsUSigRmsEvmMean = 10502334,
        OfdmModAccResultsEhtSigRmsEvmMean = 10502335,
        OfdmModAccResultsLStfAveragePowerMean = 10502202,
        OfdmModAccResultsLStfPeakPowerMaximum = 10502203,
        OfdmModAccResultsLLtfAveragePowerMean = 10502204,
        OfdmModAccResultsLLtfPeakPowerMaximum = 10502205,
        OfdmModAccResultsLSigAveragePowerMean = 10502206,
        OfdmModAccResultsLSigPeakPowerMaximum = 10502207,
        OfdmModAccResultsRLSigAveragePowerMean = 10502208,
        OfdmModAccResultsRLSigPeakPowerMaximum = 10502209,
        OfdmModAccResultsHTSigAveragePowerMean = 10502210,
        OfdmModAccResultsHTSigPeakPowerMaximum = 10502211,
        OfdmModAccResultsVhtSigAAveragePowerMean = 10502212,
        OfdmModAccResultsVhtSigAPeakPowerMaximum = 10502213,
        OfdmModAccResultsHESigAAveragePowerMean = 10502214,
        OfdmModAccResultsHESigAPeakPowerMaximum = 10502215,
        OfdmModAccResultsUSigAveragePowerMean = 10502336,
        OfdmModAccResultsUSigPeakPowerMaximum = 10502337,
        OfdmModAccResultsVhtSigBAveragePowerMean = 10502216,
        OfdmModAccResultsVhtSigBPeakPowerMaximum = 10502217,
        OfdmModAccResultsHESigBAveragePowerMean = 10502218,
        OfdmModAccResultsHESigBPeakPowerMaximum = 10502219,
        OfdmModAccResultsEhtSigAveragePowerMean = 10502338,
        OfdmModAccResultsEhtSigPeakPowerMaximum = 10502339,
        OfdmModAccResultsHTStfAveragePowerMean = 10502220,
        OfdmModAccResultsHTStfPeakPowerMaximum = 10502221,
        OfdmModAccResultsHTGFStfAveragePowerMean = 10502222,
        OfdmModAccResultsHTGFStfPeakPowerMaximum = 10502223,
        OfdmModAccResultsVhtStfAveragePowerMean = 10502224,
        OfdmModAccResultsVhtStfPeakPowerMaximum = 10502225,
        OfdmModAccResultsHEStfAveragePowerMean = 10502226,
        OfdmModAccResultsHEStfPeakPowerMaximum = 10502227,
        OfdmModAccResultsEhtStfAveragePowerMean = 10502340,
        OfdmModAccResultsEhtStfPeakPowerMaximum = 10502341,
        OfdmModAccResultsHTDltfAveragePowerMean = 10502228,
        OfdmModAccResultsHTDltfPeakPowerMaximum = 10502229,
        OfdmModAccResultsHTEltfAveragePowerMean = 10502230,
        OfdmModAccResultsHTEltfPeakPowerMaximum = 10502231,
        OfdmModAccResultsVhtLtfAveragePowerMean = 10502232,
        OfdmModAccResultsVhtLtfPeakPowerMaximum = 10502233,
        OfdmModAccResultsHELtfAveragePowerMean = 10502234,
        OfdmModAccResultsHELtfPeakPowerMaximum = 10502235,
        OfdmModAccResultsEhtLtfAveragePowerMean = 10502342,
        OfdmModAccResultsEhtLtfPeakPowerMaximum = 10502343,
        OfdmModAccResultsDataAveragePowerMean = 10502236,
        OfdmModAccResultsDataPeakPowerMaximum = 10502237,
        OfdmModAccResultsPEAveragePowerMean = 10502238,
        OfdmModAccResultsPEPeakPowerMaximum = 10502239,
        OfdmModAccResultsPpduAveragePowerMean = 10502240,
        OfdmModAccResultsPpduPeakPowerMaximum = 10502241,
        OfdmModAccResultsCustomGateAveragePowerMean = 10502242,
        OfdmModAccResultsCustomGatePeakPowerMaximum = 10502243,
        OfdmModAccResultsCrossPowerMean = 10502286,
        OfdmModAccResultsUserPowerMean = 10502287,
        OfdmModAccResultsUserPowerMaximum = 10502300,
        OfdmModAccResultsUserPowerMinimum = 10502301,
        OfdmModAccResultsStreamPowerMean = 10502348,
        OfdmModAccResultsSpectralFlatnessMargin = 10502179,
        OfdmModAccResultsSpectralFlatnessMarginMaximum = 10502302,
        OfdmModAccResultsSpectralFlatnessMarginMinimum = 10502303,
        OfdmModAccResultsSpectralFlatnessMarginSubcarrierIndex = 10502180,
        OfdmModAccResultsUnusedToneErrorMargin = 10502181,
        OfdmModAccResultsUnusedToneErrorMarginRUIndex = 10502182,
        OfdmModAccResultsBurstStartTimeMean = 10502320,
        OfdmModAccResultsNumberOfSymbolsUsed = 10502166,
        OfdmModAccResultsNoiseCompensationApplied = 10502183,
        OfdmModAccResultsFrequencyErrorMean = 10502184,
        OfdmModAccResultsFrequencyErrorMaximum = 10502304,
        OfdmModAccResultsFrequencyErrorMinimum = 10502305,
        OfdmModAccResultsFrequencyErrorCcdf10Percent = 10502185,
        OfdmModAccResultsSymbolClockErrorMean = 10502186,
        OfdmModAccResultsSymbolClockErrorMaximum = 10502306,
        OfdmModAccResultsSymbolClockErrorMinimum = 10502307,
        OfdmModAccResultsRelativeIQOriginOffsetMean = 10502187,
        OfdmModAccResultsRelativeIQOriginOffsetMaximum = 10502308,
        OfdmModAccResultsRelativeIQOriginOffsetMinimum = 10502309,
        OfdmModAccResultsAbsoluteIQOriginOffsetMean = 10502188,
        OfdmModAccResultsIQGainImbalanceMean = 10502189,
        OfdmModAccResultsIQGainImbalanceMaximum = 10502310,
        OfdmModAccResultsIQGainImbalanceMinimum = 10502311,
        OfdmModAccResultsIQQuadratureErrorMean = 10502190,
        OfdmModAccResultsIQQuadratureErrorMaximum = 10502312,
        OfdmModAccResultsIQQuadratureErrorMinimum = 10502313,
        OfdmModAccResultsIQTimingSkewMean = 10502191,
        OfdmModAccResultsRmsCommonPhaseErrorMean = 10502192,
        OfdmModAccResultsRmsCommonPilotErrorMean = 10502253,
        OfdmModAccResultsPpduType = 10502193,
        OfdmModAccResultsMcsIndex = 10502194,
        OfdmModAccResultsAggregation = 10502345,
        OfdmModAccResultsFecCodingType = 10502314,
        OfdmModAccResultsRUSize = 10502195,
        OfdmModAccResultsRUOffsetMruIndex = 10502196,
        OfdmModAccResultsNumberOfUsers = 10502197,
        OfdmModAccResultsNumberOfHESigBSymbols = 10502198,
        OfdmModAccResultsGuardIntervalType = 10502199,
        OfdmModAccResultsLtfSize = 10502200,
        OfdmModAccResultsNumberOfSpaceTimeStreams = 10502201,
        OfdmModAccResultsSpaceTimeStreamOffset = 10502288,
        OfdmModAccResultsDcmEnabled = 10502315,
        OfdmModAccResultsLSigParityCheckStatus = 10502280,
        OfdmModAccResultsSigCrcStatus = 10502281,
        OfdmModAccResultsSigBCrcStatus = 10502282,
        OfdmModAccResultsUSigCrcStatus = 10502289,
        OfdmModAccResultsEhtSigCrcStatus = 10502290,
        OfdmModAccResultsPsduCrcStatus = 10502284,
        OfdmModAccResultsScramblerSeed = 10502344,
        OfdmModAccResultsPEDuration = 10502293,
        OfdmModAccResultsPhaseRotationCoefficient1 = 10502328,
        OfdmModAccResultsPhaseRotationCoefficient2 = 10502329,
        OfdmModAccResultsPhaseRotationCoefficient3 = 10502330,

        /// <summary>
        /// The SEM IDs lie between 10506240 and 10506292.
        /// </summary>
        SemMeasurementEnabled = 10506240,
        SemMaskType = 10506242,
        SemCarrierIntegrationBandwidth = 10506245,
        SemNumberOfOffsets = 10506246,
        SemOffsetStartFrequency = 10506247,
        SemOffsetStopFrequency = 10506248,
        SemOffsetSideband = 10506249,
        SemOffsetRelativeLimitStart = 10506250,
        SemOffsetRelativeLimitStop = 10506251,
        SemSpanAuto = 10506252,
        SemSpan = 10506253,
        SemSweepTimeAuto = 10506257,
        SemSweepTimeInterval = 10506258,
        SemAveragingEnabled = 10506259,
        SemAveragingCount = 10506260,
        SemAveragingType = 10506261,
        SemAmplitudeCorrectionType = 10506262,
        SemAllTracesEnabled = 10506263,
        SemNumberOfAnalysisThreads = 10506264,
        SemResultsMeasurementStatus = 10506267,
        SemResultsCarrierAbsoluteIntegratedPower = 10506268,
        SemResultsCarrierAbsolutePeakPower = 10506270,
        SemResultsCarrierPeakFrequency = 10506271,
        SemResultsLowerOffsetMeasurementStatus = 10506273,
        SemResultsLowerOffsetAbsoluteIntegratedPower = 10506274,
        SemResultsLowerOffsetRelativeIntegratedPower = 10506275,
        SemResultsLowerOffsetAbsolutePeakPower = 10506276,
        SemResultsLowerOffsetRelativePeakPower = 10506277,
        SemResultsLowerOffsetPeakFrequency = 10506278,
        SemResultsLowerOffsetMargin = 10506279,
        SemResultsLowerOffsetMarginAbsolutePower = 10506280,
        SemResultsLowerOffsetMarginRelativePower = 10506281,
        SemResultsLowerOffsetMarginFrequency = 10506282,
        SemResultsUpperOffsetMeasurementStatus = 10506283,
        SemResultsUpperOffsetAbsoluteIntegratedPower = 10506284,
        SemResultsUpperOffsetRelativeIntegratedPower = 10506285,
        SemResultsUpperOffsetAbsolutePeakPower = 10506286,
        SemResultsUpperOffsetRelativePeakPower = 10506287,
        SemResultsUpperOffsetPeakFrequency = 10506288,
        SemResultsUpperOffsetMargin = 10506289,
        SemResultsUpperOffsetMarginAbsolutePower = 10506290,
        SemResultsUpperOffsetMarginRelativePower = 10506291,
        SemResultsUpperOffsetMarginFrequency = 10506292,

        /// <summary>
        /// The TXP IDs start at 10489856, directly above the four general IDs at 10489852 to
        /// 10489855.
        /// </summary>
        TxpMeasurementEnabled = 10489856,
        TxpMaximumMeasurementInterval = 10489858,
        TxpBurstDetectionEnabled = 10489859,
        TxpAveragingEnabled = 10489860,
        TxpAveragingCount = 10489861,
        TxpAllTracesEnabled = 10489862,
        TxpNumberOfAnalysisThreads = 10489863,
        TxpResultsAveragePowerMean = 10489865,
        TxpResultsAveragePowerMaximum = 10489877,
        TxpResultsAveragePowerMinimum = 10489878,
        TxpResultsPeakPowerMean = 10489879,
        TxpResultsPeakPowerMaximum = 10489873,
        TxpResultsPeakPowerMinimum = 10489880,

        /// <summary>
        /// The power ramp IDs lie between 10493962 and 10493977.
        /// </summary>
        PowerRampMeasurementEnabled = 10493962,
        PowerRampAcquisitionLength = 10493964,
        PowerRampAveragingEnabled = 10493972,
        PowerRampAveragingCount = 10493973,
        PowerRampAllTracesEnabled = 10493974,
        PowerRampNumberOfAnalysisThreads = 10493975,
        PowerRampResultsRiseTimeMean = 10493976,
        PowerRampResultsFallTimeMean = 10493977,

        AutoLevelInitialReferenceLevel = 10485796,
        SampleClockRateFactor = 10485814,
        LimitedConfigurationChange = 10485797,

        /// <summary>
        /// This ID sits far from every measurement block, at 10534912.
        /// </summary>
        ResultFetchTimeout = 10534912,

        /// <summary>
        /// Each obsolete name below reuses the number of its replacement, so both names denote the
        /// same property and a value cast from either is indistinguishable. Enum.ToString and
        /// Enum.GetName on a shared number may return either name. A switch cannot list both names
        /// as separate cases, because the labels would be duplicates. Obsolete without the error
        /// flag only raises a compiler warning, so callers using the old names still build.
        /// </summary>
        [System.Obsolete("Use OfdmModAcc Results Ltf Size.")]
        OfdmModAccResultsHELtfSize = 10502200,

        /// <summary>
        /// Same number as OfdmLtfSize (10485789). RFmxWlanMXOfdmHELtfSize and RFmxWlanMXOfdmLtfSize
        /// declare the same X1 = 0, X2 = 1 and X4 = 2, so a value of either type casts to the other
        /// unchanged.
        /// </summary>
        [System.Obsolete("Use Ofdm Ltf Size.")]
        OfdmHELtfSize = 10485789,

        /// <summary>
        /// Same number as OfdmNumberOfLtfSymbols (10485794).
        /// </summary>
        [System.Obsolete("Use Ofdm Num Ltf Symbols.")]
        OfdmNumberHELtfSymbols = 10485794,

        /// <summary>
        /// Same number as OfdmRUOffsetMruIndex (10485787).
        /// </summary>
        [System.Obsolete("Use OFDM RU Offset/MRU Index.")]
        OfdmRUOffset = 10485787,

        /// <summary>
        /// Same number as OfdmModAccResultsRUOffsetMruIndex (10502196).
        /// </summary>
        [System.Obsolete("Use OFDMModAcc Results RU Offset/MRU Index.")]
        OfdmModAccResultsRUOffset = 10502196,

        /// <summary>
        /// Shares 10502250 with OfdmModAccChannelEstimationInterpolationType. Its value enum maps
        /// False = 0 onto Linear = 0 and True = 1 onto Smoothing = 1, so writing True through this
        /// old name selects Smoothing.
        /// </summary>
        [System.Obsolete("Use OFDMModAcc Channel Estimation Interpolation Type.")]
        OfdmModAccChannelEstimationSmoothingEnabled = 10502250
    }

    /// <summary>
    /// Specifies the active edge for the Digital Edge trigger.
    /// </summary>
    public enum RFmxWlanMXDigitalEdgeTriggerEdge
    {
        /// <summary>
        /// Uses the same numbers as RFmxWlanMXIQPowerEdgeTriggerSlope, but the two are distinct
        /// types, so moving a value between them needs an explicit cast. Rising is 0 and therefore
        /// the default of the type.
        /// </summary>
        Rising = 0,
        Falling = 1,
    }

    /// <summary>
    /// Specifies whether the DSSS modulation accuracy measurement acquires fixed length IQ capture or calculates total acquisition length required to process the entire DSSS PPDU.
    /// </summary>
    public enum RFmxWlanMXDsssModAccAcquisitionLengthMode
    {
        /// <summary>
        /// Manual is 0, so default(RFmxWlanMXDsssModAccAcquisitionLengthMode) is Manual, not
        /// CalculateAutomatically.
        /// </summary>
        Manual = 0,
        CalculateAutomatically = 1,
    }

    /// <summary>
    /// Specifies whether to enable averaging for the Modulation Accuracy (EVM) measurement.
    /// </summary>
    public enum RFmxWlanMXDsssModAccAveragingEnabled
    {
        /// <summary>
        /// In every two-valued False/True enum in this file False is 0 and True is 1. A bool b
        /// therefore converts as b ? True : False, casting to int gives 0 or 1, and the default of
        /// the type is False.
        /// </summary>
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether the measurement automatically detects the burst start.
    /// </summary>
    public enum RFmxWlanMXDsssModAccBurstStartDetectionEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Enables or disables the Chip Clock Error (CCE) estimation and correction.
    /// </summary>
    public enum RFmxWlanMXDsssModAccChipClockErrorCorrectionEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether data decoding is enabled for analysis or not.
    /// </summary>
    public enum RFmxWlanMXDsssModAccDataDecodingEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Indicates the data modulation format of the DSSS PPDU.
    /// </summary>
    public enum RFmxWlanMXDsssModAccDataModulationFormat
    {
        /// <summary>
        /// The underscore in Cck5_5Mbps stands for the decimal point of 5.5, since an identifier
        /// cannot contain a dot.
        /// </summary>
        Dsss1Mbps = 0,
        Dsss2Mbps = 1,
        Cck5_5Mbps = 2,
        Cck11Mbps = 3,
    }

    /// <summary>
    /// Enables the transmit-receive flatness equalization.
    /// </summary>
    public enum RFmxWlanMXDsssModAccEqualizationEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the unit in which the modulation accuracy measurement expresses the EVM results.
    /// </summary>
    public enum RFmxWlanMXDsssModAccEvmUnit
    {
        Percentage = 0,
        dB = 1,
    }

    /// <summary>
    /// Enables or disables the carrier Frequency Error (CFE) estimation and correction.
    /// </summary>
    public enum RFmxWlanMXDsssModAccFrequencyErrorCorrectionEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to enable or disable the IQ origin offset correction.
    /// </summary>
    public enum RFmxWlanMXDsssModAccIQOriginOffsetCorrectionEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Indicates the status of the header CRC check of the DSSS PPDU.
    /// </summary>
    public enum RFmxWlanMXDsssModAccPayloadHeaderCrcStatus
    {
        /// <summary>
        /// Fail is 0, so default(...) and any zero-initialized field or array element reads as Fail
        /// until a real status is stored.
        /// </summary>
        Fail = 0,
        Pass = 1,
    }

    /// <summary>
    /// Enables the calculation of magnitude of the chips within the demodulated PSDU of DSSS PPDU.
    /// </summary>
    public enum RFmxWlanMXDsssModAccPowerMeasurementEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Indicates the preamble type of the DSSS PPDU.
    /// </summary>
    public enum RFmxWlanMXDsssModAccPreambleType
    {
        Long = 0,
        Short = 1,
    }

    /// <summary>
    /// Indicates the status of the PSDU CRC check of the DSSS PPDU.
    /// </summary>
    public enum RFmxWlanMXDsssModAccPsduCrcStatus
    {
        /// <summary>
        /// Fail is 0, so an unset value of this type reads as Fail.
        /// </summary>
        Fail = 0,
        Pass = 1,
    }

    /// <summary>
    /// Specifies the type of the pulse-shaping filter to apply over the baseband signal.
    /// </summary>
    public enum RFmxWlanMXDsssModAccPulseShapingFilterType
    {
        /// <summary>
        /// Rectangular is 0 and is therefore the default of the type.
        /// </summary>
        Rectangular = 0,
        RaisedCosine = 1,
        RootRaisedCosine = 2,
        Gaussian = 3,
    }

    /// <summary>
    /// Specifies whether the device under test (DUT) inverts the spectrum of the baseband signal.
    /// </summary>
    public enum RFmxWlanMXDsssModAccSpectrumInverted
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the unit for the level that triggers the device based on an increase in power.
    /// </summary>
    public enum RFmxWlanMXIQPowerEdgeTriggerLevelType
    {
        /// <summary>
        /// Voltage is 0 and is therefore the default of the type.
        /// </summary>
        Voltage = 0,
        dBm = 1,
    }

    /// <summary>
    /// Specifies the slope of the trigger for IQ Power Edge Trigger.
    /// </summary>
    public enum RFmxWlanMXIQPowerEdgeTriggerSlope
    {
        /// <summary>
        /// Same numbers as RFmxWlanMXDigitalEdgeTriggerEdge, but the two are separate types.
        /// </summary>
        Rising = 0,
        Falling = 1,
    }

    /// <summary>
    /// Specifies a value that configures the measurement computation performance by trading off accuracy for speed.
    /// </summary>
    public enum RFmxWlanMXLimitedConfigurationChange
    {
        /// <summary>
        /// Disabled is 0 and is therefore the default of the type.
        /// </summary>
        Disabled = 0,
        Enabled = 1,
    }

    /// <summary>
    /// Specifies the measurements to perform.
    /// </summary>
    [System.Flags]
    public enum RFmxWlanMXMeasurementTypes
    {
        /// <summary>
        /// Each member is a separate bit, so measurements combine with |. For example, Txp |
        /// OfdmModAcc is 9, and ToString on it gives "Txp, OfdmModAcc". Sem | DsssModAcc is 20. A
        /// new member needs the next unused power of two, 32, or it would overlap an existing bit.
        /// Because None is 0, HasFlag(None) is always true, so test for an empty selection with ==
        /// None.
        /// </summary>
        None = 0,
        Txp = 1,
        PowerRamp = 2,
        DsssModAcc = 4,
        OfdmModAcc = 8,
        Sem = 16,
    }

    /// <summary>
    /// Specifies whether to automatically detect the phase rotation coefficient of 802.11a/g/n/j/p/ac/ax and 802.11be signals.
    /// </summary>
    public enum RFmxWlanMXOfdmAutoPhaseRotationDetectionEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the auto PPDU type detection mode for demodulation.
    /// </summary>
    public enum RFmxWlanMXOfdmAutoPpduTypeDetectionEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the DCM bit field (index 4) in HE-SIG-A field of the HE SU, HE ER SU, HE TB PPDUs.
    /// </summary>
    public enum RFmxWlanMXOfdmDcmEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the EHT-SIG Compression bit of the EHT MU PPDU which indicates whether the PPDU was transmitted with and EHT-SIG Content Channel field.
    /// </summary>
    public enum RFmxWlanMXOfdmEhtSigCompressionEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the FEC coding method used in the DATA field of the 802.11ax and 802.11be waveforms.
    /// </summary>
    public enum RFmxWlanMXOfdmFecCodingType
    {
        Bcc = 0,
        Ldpc = 1,
    }

    /// <summary>
    /// Specifies the channel(s) for DUT's operating frequency band for given channel bandwidth.
    /// </summary>
    public enum RFmxWlanMXOfdmFrequencyBand
    {
        /// <summary>
        /// Only one member is declared. C# still allows any other integer to be cast to this type;
        /// such a value has no name, ToString prints the number, and Enum.IsDefined returns false.
        /// </summary>
        Band2412To2484 = 0,
    }

    /// <summary>
    /// Specifies the guard interval type of the 802.11ax or 802.11be RU PPDUs.
    /// </summary>
    public enum RFmxWlanMXOfdmGuardIntervalType
    {
        /// <summary>
        /// Only Auto is declared. Other numbers cast to this type print as plain integers.
        /// </summary>
        Auto = 0,
    }

    /// <summary>
    /// Specifies the HE-LTF Size of the signal in symbols.
    /// </summary>
    public enum RFmxWlanMXOfdmHELtfSize
    {
        /// <summary>
        /// Same members and numbers as RFmxWlanMXOfdmLtfSize.
        /// </summary>
        X1 = 0,
        X2 = 1,
        X4 = 2,
    }

    /// <summary>
    /// Specifies whether to automatically decode the SIGNAL field.
    /// </summary>
    public enum RFmxWlanMXOfdmHeaderDecodingEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the HE-LTF Size of the signal in symbols.
    /// </summary>
    public enum RFmxWlanMXOfdmLtfSize
    {
        /// <summary>
        /// X1, X2 and X4 are 0, 1 and 2; the numbers are positions, not the multipliers in the
        /// names.
        /// </summary>
        X1 = 0,
        X2 = 1,
        X4 = 2,
    }

    /// <summary>
    /// Specifies whether the measurement assumes the presence of MU-MIMO LTFs in the data portion of the 802.11ax and 802.11be MU PPDUs.
    /// </summary>
    public enum RFmxWlanMXOfdmMUMimoLtfModeEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether the OFDM modulation accuracy measurement uses the acquisition length you specify or calculates it automatically.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccAcquisitionLengthMode
    {
        /// <summary>
        /// Auto has the same number (1) as CalculateAutomatically in the DSSS acquisition mode, but
        /// the two are separate types.
        /// </summary>
        Manual = 0,
        Auto = 1,
    }

    /// <summary>
    /// Specifies whether to enable amplitude tracking.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccAmplitudeTrackingEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to allow overflow during auto level.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccAutoLevelAllowOverflow
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to enable averaging for the OFDM modulation accuracy measurement.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccAveragingEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the type of averaging for the OFDM modulation accuracy measurement.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccAveragingType
    {
        /// <summary>
        /// Rms is 0 and is therefore the default of the type.
        /// </summary>
        Rms = 0,
        Vector = 1,
    }

    /// <summary>
    /// Specifies whether the measurement automatically detects the burst start.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccBurstStartDetectionEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Indicates whether the calibration data is valid.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccCalibrationDataValid
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the interpolation type used for channel estimation.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccChannelEstimationInterpolationType
    {
        /// <summary>
        /// Linear is 0 and Smoothing is 1, matching False and True of
        /// RFmxWlanMXOfdmModAccChannelEstimationSmoothingEnabled.
        /// </summary>
        Linear = 0,
        Smoothing = 1,
    }

    /// <summary>
    /// Specifies whether to use the L-LTF for channel estimation.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccChannelEstimationLLtfEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to enable smoothing of the channel estimates.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccChannelEstimationSmoothingEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the fields used for channel estimation.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccChannelEstimationType
    {
        /// <summary>
        /// Reference is 0 and is therefore the default of the type.
        /// </summary>
        Reference = 0,
        ReferenceAndData = 1,
    }

    /// <summary>
    /// Specifies whether to enable the channel matrix power measurement.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccChannelMatrixPowerEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to enable combined signal demodulation.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccCombinedSignalDemodulationEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether the DUT uses a common clock source for the carrier and the symbol clock.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccCommonClockSourceEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to enable the constellation traces.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccConstellationTracesEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether data decoding is enabled for analysis or not.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccDataDecodingEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies how the measurement obtains the reference data symbols for the EVM computation.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccEvmReferenceDataSymbolsMode
    {
        /// <summary>
        /// Manual is 0, so an unset value of this type reads as Manual.
        /// </summary>
        Manual = 0,
        Auto = 1,
    }

    /// <summary>
    /// Specifies the unit in which the modulation accuracy measurement expresses the EVM results.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccEvmUnit
    {
        /// <summary>
        /// Percentage is 0 and is therefore the default, the same as in the DSSS EVM unit enum.
        /// </summary>
        Percentage = 0,
        dB = 1,
    }

    /// <summary>
    /// Specifies the method used to estimate the frequency error.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccFrequencyErrorEstimationMethod
    {
        /// <summary>
        /// Preamble is 0 and is therefore the default of the type.
        /// </summary>
        Preamble = 0,
        PreambleAndPilots = 1,
    }

    /// <summary>
    /// Specifies whether to enable the IQ gain imbalance correction.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccIQGainImbalanceCorrectionEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to enable the estimation of IQ impairments.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccIQImpairmentsEstimationEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the model used to estimate the IQ impairments.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccIQImpairmentsModel
    {
        /// <summary>
        /// Tx is 0 and is therefore the default of the type.
        /// </summary>
        Tx = 0,
        Rx = 1,
    }

    /// <summary>
    /// Specifies whether to estimate the IQ impairments independently for each subcarrier.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccIQImpairmentsPerSubcarrierEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to enable the IQ quadrature error correction.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccIQQuadratureErrorCorrectionEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to enable the IQ timing skew correction.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccIQTimingSkewCorrectionEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Indicates the status of the L-SIG parity check.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccLSigParityCheckStatus
    {
        /// <summary>
        /// Fail is 0, so an unset value of this type reads as Fail.
        /// </summary>
        Fail = 0,
        Pass = 1,
    }

    /// <summary>
    /// Specifies the mode of the OFDM modulation accuracy measurement.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccMeasurementMode
    {
        /// <summary>
        /// Manual is 0 and is therefore the default of the type.
        /// </summary>
        Manual = 0,
        Auto = 1,
    }

    /// <summary>
    /// Specifies whether to enable noise compensation.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccNoiseCompensationEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to check the input power for noise compensation.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccNoiseCompensationInputPowerCheckEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to optimize the dynamic range for the EVM measurement.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccOptimizeDynamicRangeForEvmEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to enable phase tracking.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccPhaseTrackingEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to enable the power measurements.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccPowerMeasurementEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Indicates the status of the PSDU CRC check.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccPsduCrcStatus
    {
        /// <summary>
        /// Fail is 0, so an unset value of this type reads as Fail.
        /// </summary>
        Fail = 0,
        Pass = 1,
    }

    /// <summary>
    /// Indicates the status of the SIG-B CRC check.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccSigBCrcStatus
    {
        /// <summary>
        /// Fail is 0, so an unset value of this type reads as Fail.
        /// </summary>
        Fail = 0,
        Pass = 1,
    }

    /// <summary>
    /// Indicates the status of the SIG CRC check.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccSigCrcStatus
    {
        /// <summary>
        /// Fail is 0, so an unset value of this type reads as Fail.
        /// </summary>
        Fail = 0,
        Pass = 1,
    }

    /// <summary>
    /// Specifies whether the device under test (DUT) inverts the spectrum of the baseband signal.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccSpectrumInverted
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to enable the symbol clock error correction.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccSymbolClockErrorCorrectionEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the reference for the unused tone error mask.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccUnusedToneErrorMaskReference
    {
        /// <summary>
        /// Standard is 0 and is therefore the default of the type.
        /// </summary>
        Standard = 0,
        Custom = 1,
    }

    /// <summary>
    /// Specifies whether to enable phase alignment for vector averaging.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccVectorAveragingPhaseAlignmentEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to enable time alignment for vector averaging.
    /// </summary>
    public enum RFmxWlanMXOfdmModAccVectorAveragingTimeAlignmentEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the phase rotation coefficient of the signal.
    /// </summary>
    public enum RFmxWlanMXOfdmPhaseRotationCoefficient1
    {
        /// <summary>
        /// Only one member is declared. Other numbers cast to this type print as plain integers.
        /// </summary>
        Degrees0 = 0,
    }

    /// <summary>
    /// Specifies the phase rotation coefficient of the signal.
    /// </summary>
    public enum RFmxWlanMXOfdmPhaseRotationCoefficient2
    {
        /// <summary>
        /// Only one member is declared. Other numbers cast to this type print as plain integers.
        /// </summary>
        QBPSK = 0,
    }

    /// <summary>
    /// Specifies the phase rotation coefficient of the signal.
    /// </summary>
    public enum RFmxWlanMXOfdmPhaseRotationCoefficient3
    {
        /// <summary>
        /// Only one member is declared. Other numbers cast to this type print as plain integers.
        /// </summary>
        Degreesn120 = 0,
    }

    /// <summary>
    /// Specifies the expected PPDU Type of the 802.11ax and 802.11be PPDUs while performing modulation accuracy measurement.
    /// </summary>
    public enum RFmxWlanMXOfdmPpduType
    {
        /// <summary>
        /// Only one member is declared. Other numbers cast to this type print as plain integers.
        /// </summary>
        Hew18MHz = 0,
    }

    /// <summary>
    /// Specifies whether to detect preamble puncturing in the preamble of the 802.11ax or 802.11be signal.
    /// </summary>
    public enum RFmxWlanMXOfdmPreamblePuncturingEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether space-time block coding (STBC) is enabled in the signal.
    /// </summary>
    public enum RFmxWlanMXOfdmStbcEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the transmit power class of the device under test (DUT).
    /// </summary>
    public enum RFmxWlanMXOfdmTransmitPowerClass
    {
        /// <summary>
        /// Only one member is declared. Other numbers cast to this type print as plain integers.
        /// </summary>
        Class0 = 0,
    }

    /// <summary>
    /// Specifies whether the measurement averages rise and fall trace measurements.
    /// </summary>
    public enum RFmxWlanMXPowerRampAveragingEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the reference level unit for the measurement.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public enum RFmxWlanMXReferenceLevelUnits
    {
        /// <summary>
        /// No member has the value 1, so casting 1 to this type yields an unnamed value that
        /// Enum.IsDefined rejects. dBm is 0 and is therefore the default.
        /// </summary>
        dBm = 0,
        dBW = 2,
        dBV = 3,
        dBmV = 4,
        dBuV = 5,
        Watts = 6,
        Volts = 7,
        VoltsSquared = 8,
    }

    /// <summary>
    /// Specifies the amplitude correction type used for calculating the carrier power.
    /// </summary>
    public enum RFmxWlanMXSemAmplitudeCorrectionType
    {
        /// <summary>
        /// RFCenterFrequency is 0 and is therefore the default of the type.
        /// </summary>
        RFCenterFrequency = 0,
        SpectrumFrequencyBin = 1,
    }

    /// <summary>
    /// Specifies whether to enable averaging.
    /// </summary>
    public enum RFmxWlanMXSemAveragingEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies which type of averaging to perform.
    /// </summary>
    public enum RFmxWlanMXSemAveragingType
    {
        /// <summary>
        /// Rms is 0 and is therefore the default. The five members run from 0 to 4 without gaps.
        /// </summary>
        Rms = 0,
        Log = 1,
        Scalar = 2,
        Maximum = 3,
        Minimum = 4,
    }

    /// <summary>
    /// Indicates the measurement status for the lower frequency offset.
    /// </summary>
    public enum RFmxWlanMXSemLowerOffsetMeasurementStatus
    {
        /// <summary>
        /// Fail is 0, so an unset value of this type reads as Fail.
        /// </summary>
        Fail = 0,
        Pass = 1,
    }

    /// <summary>
    /// Specifies whether to use the standard-defined mask or to set a custom mask.
    /// </summary>
    public enum RFmxWlanMXSemMaskType
    {
        /// <summary>
        /// Standard is 0 and is therefore the default of the type.
        /// </summary>
        Standard = 0,
        Custom = 1,
    }

    /// <summary>
    /// Indicates the overall SEM measurement status.
    /// </summary>
    public enum RFmxWlanMXSemMeasurementStatus
    {
        /// <summary>
        /// Fail is 0, so an unset value of this type reads as Fail.
        /// </summary>
        Fail = 0,
        Pass = 1,
    }

    /// <summary>
    /// Specifies the sideband of frequency offsets to measure.
    /// </summary>
    public enum RFmxWlanMXSemOffsetSideband
    {
        /// <summary>
        /// This type is not marked Flags, so Both is a value in its own right (2). Negative |
        /// Positive gives 1, which is Positive, not Both.
        /// </summary>
        Negative = 0,
        Positive = 1,
        Both = 2,
    }

    /// <summary>
    /// Specifies whether to use the suggested span, which is three times the channel bandwidth.
    /// </summary>
    public enum RFmxWlanMXSemSpanAuto
    {
        /// <summary>
        /// With True, the span follows the channel bandwidth: a 20 MHz channel gives a 60 MHz span.
        /// </summary>
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to use the automatically calculated the suggested sweep time.
    /// </summary>
    public enum RFmxWlanMXSemSweepTimeAuto
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Indicates the measurement status for the upper frequency offset.
    /// </summary>
    public enum RFmxWlanMXSemUpperOffsetMeasurementStatus
    {
        /// <summary>
        /// Fail is 0, so an unset value of this type reads as Fail.
        /// </summary>
        Fail = 0,
        Pass = 1,
    }

    /// <summary>
    /// Specifies the wlan standard to use for configuring the acquisition and measurement parameters.
    /// </summary>
    public enum RFmxWlanMXStandard
    {
        /// <summary>
        /// Each name starts with "Standard" because an identifier cannot begin with a digit.
        /// Unknown is -1, outside the 0 to 7 range of the named standards, so a standard added at 8
        /// does not collide with it. default(RFmxWlanMXStandard) is Standard802_11ag, not Unknown.
        /// </summary>
        Standard802_11ag = 0,
        Standard802_11b = 1,
        Standard802_11j = 2,
        Standard802_11p = 3,
        Standard802_11n = 4,
        Standard802_11ac = 5,
        Standard802_11ax = 6,
        Standard802_11be = 7,
        Unknown = -1,
    }

    /// <summary>
    /// Specifies whether to enable the trigger gating.
    /// </summary>
    public enum RFmxWlanMXTriggerGateEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether RFmxWLAN calculates the minimum quiet time or uses the value from the trigger minimum quiet time.
    /// </summary>
    public enum RFmxWlanMXTriggerMinimumQuietTimeMode
    {
        Manual = 0,
        Auto = 1,
    }

    /// <summary>
    /// Specifies whether the measurement hardware waits for a trigger and then starts acquiring signals.
    /// </summary>
    public enum RFmxWlanMXTriggerType
    {
        /// <summary>
        /// None is 0 and is therefore the default of the type. The four members run from 0 to 3
        /// without gaps.
        /// </summary>
        None = 0,
        DigitalEdge = 1,
        IQPowerEdge = 2,
        Software = 3,
    }

    /// <summary>
    /// Specifies whether to enable averaging for the TXP measurement.
    /// </summary>
    public enum RFmxWlanMXTxpAveragingEnabled
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies whether to enable burst detection based on the selected standard.
    /// </summary>
    public enum RFmxWlanMXTxpBurstDetectionEnabled
    {
        False = 0,
        True = 1,
    }
}
