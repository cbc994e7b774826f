// Stand-in for the medkit library's UrineStripAnalysis: a urine test strip reading (one text value per pad, plus pH).
package io.jalralio.medkit.api.models.analyzes

import io.jalralio.medkit.api.models.Analysis
import io.jalralio.medkit.api.models.AnalysisSource
import io.jalralio.medkit.api.models.AnalysisType
import io.jalralio.medkit.api.models.FieldSerializer
import kotlinx.serialization.KSerializer

data class UrineStripAnalysis(
    override val timeUTC: Long,
    override val timeLocalOffset: Long,
    override val source: AnalysisSource,
    val urobilinogen: String?,
    val bloodInUrine: String?,
    val bilirubin: String?,
    val ketoneBodies: String?,
    val glucose: String?,
    val protein: String?,
    val urinePh: Byte,
    val nitrites: String?,
    val leukocyte: String?,
    val relativeDensity: String?,
    val ascorbicAcid: String?
) : Analysis() {
    override val type: AnalysisType
        get() = AnalysisType.URINE_STRIP

    override fun toJson(): String = json.encodeToString(serializer(), this)

    companion object {
        private val fieldSerializer: KSerializer<UrineStripAnalysis> =
            FieldSerializer("io.jalralio.medkit.api.models.analyzes.UrineStripAnalysis") { a ->
                linkedMapOf(
                    "type" to a.type,
                    "timeUTC" to a.timeUTC,
                    "timeLocalOffset" to a.timeLocalOffset,
                    "source" to a.source,
                    "urobilinogen" to a.urobilinogen,
                    "bloodInUrine" to a.bloodInUrine,
                    "bilirubin" to a.bilirubin,
                    "ketoneBodies" to a.ketoneBodies,
                    "glucose" to a.glucose,
                    "protein" to a.protein,
                    "urinePh" to a.urinePh,
                    "nitrites" to a.nitrites,
                    "leukocyte" to a.leukocyte,
                    "relativeDensity" to a.relativeDensity,
                    "ascorbicAcid" to a.ascorbicAcid
                )
            }

        fun serializer(): KSerializer<UrineStripAnalysis> = fieldSerializer
    }
}
