/*
 * Turns a decoded API log record into a flat view. It copies the diagnostics fields and rebuilds
 * the recorded request steps as a list ordered by timestamp, where each entry holds the
 * milliseconds elapsed since the step before it. Both constructors start from the same defaults;
 * the decoding one then overwrites them from diagnostics data that may be null at any level.
 * GetProcessingMiliseconds adds up those gaps, which gives roughly the span from the first step to
 * the last.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.WebServers.Models.Common;

[Serializable]
public class LicensedCzynnosciApiLogRecordProcessed
{
    public LicensedCzynnosciApiLogRecordProcessed()
    {
        Steps = [];
        StepsDataProvided = false;

        UserId = null;
        OrganizationId = null;

        ParsedException = null;
        IsSuccess = false;

        // These placeholder names stay only in the parameterless constructor; the decoding
        // constructor replaces them, with null when diagnostics data is missing.
        ActionName = nameof(DomainSpecific.ServerApiLicensedCzynnosciLogRecordMapperProfile);
        ControllerName = nameof(DomainSpecific.ServerApiLicensedCzynnosciLogRecordMapperProfile);
        RequestId = nameof(DomainSpecific.ServerApiLicensedCzynnosciLogRecordMapperProfile);
    }

    public LicensedCzynnosciApiLogRecordProcessed(LicensedCzynnosciApiLogRecordDecoded log)
    {
        Steps = [];
        StepsDataProvided = false;

        UserId = null;
        OrganizationId = null;

        ParsedException = null;
        IsSuccess = false;

        ActionName = nameof(DomainSpecific.ServerApiLicensedCzynnosciLogRecordMapperProfile);
        ControllerName = nameof(DomainSpecific.ServerApiLicensedCzynnosciLogRecordMapperProfile);
        RequestId = nameof(DomainSpecific.ServerApiLicensedCzynnosciLogRecordMapperProfile);

        // TimeStamp is the only field taken from the log itself rather than from its diagnostics
        // data.
        TimeStamp = log.TimeStamp;

        UserId = log.DiagnosticsData?.UserId;
        OrganizationId = log.DiagnosticsData?.OrganizationId;

        ParsedException = log.DiagnosticsData?.ParsedException;
        // Missing diagnostics data counts as a failed request.
        IsSuccess = log.DiagnosticsData?.IsSuccess ?? false;

        ActionName = log.DiagnosticsData?.ActionName;
        ControllerName = log.DiagnosticsData?.ControllerName;
        // True only when every link down to Steps is non-null; an empty step list still counts as
        // provided.
        StepsDataProvided = log.DiagnosticsData?.RequestDiagnosticsStepsDataStore?.Steps != null;
        RequestId = log.DiagnosticsData?.RequestId;

        if (!StepsDataProvided)
            return;

        // Sorting makes each gap measure against the chronologically previous step, not the step
        // that was inserted just before.
        var steps = log.DiagnosticsData?.RequestDiagnosticsStepsDataStore?.Steps.OrderBy(x => x.TimeStamp).ToArray();

        // The index is one-based and runs up to Length inclusive, so steps[i - 1] is the current
        // step and steps[i - 2] the previous one.
        for (var i = 1; i <= steps?.Length; i++)
        {
            var currentStep = steps[i - 1];

            // The first step has no predecessor, so it gets 0 ms and PreviousStep stays null.
            if (i == 1)
                Steps.Add(new RequestDiagnosticsRecordProcessed { Step = currentStep, ProcessingMiliseconds = 0 });
            else
            {
                var previousStep = steps[i - 2];
                // The cast truncates fractions: steps at 10.0000 s and 10.2507 s give 250.
                var miliseconds = (int)(currentStep.TimeStamp - previousStep.TimeStamp).TotalMilliseconds;
                Steps.Add(new RequestDiagnosticsRecordProcessed
                {
                    Step = currentStep,
                    ProcessingMiliseconds = miliseconds,
                    PreviousStep = previousStep
                });
            }
        }
    }

    public virtual List<RequestDiagnosticsRecordProcessed> Steps { get; set; }
    public virtual bool StepsDataProvided { get; set; }

    public virtual DateTime TimeStamp { get; set; }

    public virtual string? UserId { get; set; }
    public virtual string? OrganizationId { get; set; }
    public virtual string? ParsedException { get; set; }
    public virtual bool IsSuccess { get; set; }
    public virtual string? ActionName { get; set; }
    public virtual string? ControllerName { get; set; }
    public virtual string RequestId { get; set; }

    public virtual int GetProcessingMiliseconds()
    {
        // Returns -1 when Steps is null or empty, and 0 for a single step; gaps of 0, 120 and 35
        // sum to 155.
        return Steps?.Any() == true ? Steps.Sum(x => x.ProcessingMiliseconds) : -1;
    }
}
