// Stand-in for the medkit library's AnalysisType: one constant per analysis class.
package io.jalralio.medkit.api.models

enum class AnalysisType { BODY_WEIGHT, URINE_STRIP }
