// Stand-in for the medkit library's BodyWeightAnalysis: a body scale reading (weight and body composition).
package io.jalralio.medkit.api.models.analyzes

import io.jalralio.medkit.api.models.Analysis
import io.jalralio.medkit.api.models.AnalysisSource
import io.jalralio.medkit.api.models.AnalysisType
import io.jalralio.medkit.api.models.FieldSerializer
import kotlinx.serialization.KSerializer

data class BodyWeightAnalysis(
    override val timeUTC: Long,
    override val timeLocalOffset: Long,
    override val source: AnalysisSource,
    val weight: Double,
    val bmi: Double?,
    val bone: Double?,
    val water: Double?,
    val fat: Double?,
    val muscle: Double?,
    val visceralFat: Double?
) : Analysis() {
    override val type: AnalysisType
        get() = AnalysisType.BODY_WEIGHT

    override fun toJson(): String = json.encodeToString(serializer(), this)

    companion object {
        private val fieldSerializer: KSerializer<BodyWeightAnalysis> =
            FieldSerializer("io.jalralio.medkit.api.models.analyzes.BodyWeightAnalysis") { a ->
                linkedMapOf(
                    "type" to a.type,
                    "timeUTC" to a.timeUTC,
                    "timeLocalOffset" to a.timeLocalOffset,
                    "source" to a.source,
                    "weight" to a.weight,
                    "bmi" to a.bmi,
                    "bone" to a.bone,
                    "water" to a.water,
                    "fat" to a.fat,
                    "muscle" to a.muscle,
                    "visceralFat" to a.visceralFat
                )
            }

        fun serializer(): KSerializer<BodyWeightAnalysis> = fieldSerializer
    }
}
