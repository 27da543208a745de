/*
 * Checks that the hooks installed through CommonBase.InitBrabenixXInfo and InitBrabenixXError are
 * the ones BrabenixXLogger.BrabenixXInfo and BrabenixXError call, with the message, log info,
 * exception and application passed through. The hooks are shared by the whole process, so the test
 * saves the current ones first and puts them back in finally. It also records only the calls that
 * carry its own message.
 */
using System;
using System.Collections.Generic;
using Xunit;
using Zenlelix.Common.RICSX;

namespace Enterprise.Tests.ZenlelixCommon
{
    public class CommonBaseTests
    {
        [Fact]
        public void The_hooks_set_through_CommonBase_receive_what_the_logger_is_given()
        {
            // Saves the current hooks so they can be restored after the test.
            var info = BrabenixXLogger.BrabenixXInfo;
            var error = BrabenixXLogger.BrabenixXError;
            var logged = new List<string>();
            var failure = new InvalidOperationException("boom");
            // Gateway tests running in parallel log through the same hooks; only this test's message counts.
            var dispatch = "Message Dispatch " + Guid.NewGuid();
            try
            {
                CommonBase.InitBrabenixXInfo((message, logInfo, organizationId, application) =>
                {
                    // The application value is written by its name, which gives SaleReception.
                    if (message == dispatch) logged.Add(message + "/" + logInfo.MessageName + "/" + application);
                });
                CommonBase.InitBrabenixXError((message, ex, logInfo, organizationId, application) =>
                {
                    if (message == dispatch) logged.Add(message + "/" + ex.Message);
                });

                BrabenixXLogger.BrabenixXInfo(dispatch, new BrabenixXLogInfo { MessageName = "GetPrice" }, Guid.Empty, BrabenixXApplications.SaleReception);
                // The error call passes null as the organization ID.
                BrabenixXLogger.BrabenixXError(dispatch, failure, new BrabenixXLogInfo(), null, BrabenixXApplications.Other);
            }
            finally
            {
                // Restoring runs even if a call throws, so later tests log through the hooks they
                // expect.
                CommonBase.InitBrabenixXInfo(info);
                CommonBase.InitBrabenixXError(error);
            }

            // The info call runs before the error call, so the list holds them in that order.
            Assert.Equal(new[] { dispatch + "/GetPrice/SaleReception", dispatch + "/boom" }, logged);
        }
    }
}
